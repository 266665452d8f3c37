/*
 * Request for teams of one web user, with an optional team identifier that may be left unset.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.Teams
{
    [DataContract]
    public class TeamRequestModel
    {
        [DataMember(Order = 1)]
        public Guid WebUserId { get; set; }

        [DataMember(Order = 2)]
        public Guid? TeamId { get; set; }
    }
}
