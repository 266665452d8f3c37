/*
 * Request for sublocations, carrying only the web user identifier.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.SubLocations
{
    [DataContract]
    public class SubLocationGetAllRequestModel
    {
        [DataMember(Order = 1)]
        public Guid WebUserId { get; set; }
    }
}
