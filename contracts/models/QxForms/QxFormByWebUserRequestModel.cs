/*
 * Request for forms, carrying only the web user identifier.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.QxForms
{
    [DataContract]
    public class QxFormByWebUserRequestModel
    {
        [DataMember(Order = 1)]
        public Guid WebUserId { get; set; }
    }
}
