/*
 * Request carrying only a web user identifier.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.WebUsers
{
    [DataContract]
    public class WebUserRequestModel
    {
        [DataMember(Order = 1)]
        public Guid WebUserId { get; set; }
    }
}
