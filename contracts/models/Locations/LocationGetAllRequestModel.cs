/*
 * Request carrying only the web user id whose locations are fetched.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.Locations
{
    [DataContract]
    public class LocationGetAllRequestModel
    {
        [DataMember(Order = 1)]
        public Guid WebUserId { get; set; }
    }
}
