/*
 * Request with a required web user id and an optional engineer id that may be left null.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.Engineers
{
    [DataContract]
    public class EngineerRequestModel
    {
        [DataMember(Order = 1)]
        public Guid WebUserId { get; set; }

        [DataMember(Order = 2)]
        public Guid? EngineerId { get; set; }
    }
}
