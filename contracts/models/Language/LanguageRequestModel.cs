/*
 * Language lookup request with a culture string and an optional web user id that may be null.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.Language
{
    [DataContract]
    public class LanguageRequestModel
    {
        [DataMember(Order = 1)]
        public Guid? WebUserId { get; set; }

        [DataMember(Order = 2)]
        public string Culture { get; set; }
    }
}
