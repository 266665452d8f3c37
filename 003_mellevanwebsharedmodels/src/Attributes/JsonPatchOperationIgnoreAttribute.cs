/*
 * Declares a marker attribute that carries no data and may be placed only on properties, so its
 * presence is all it conveys.
 */
using System;

namespace mellevan.web.shared.models.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class JsonPatchOperationIgnoreAttribute : Attribute
    {

    }
}
