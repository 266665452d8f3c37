/*
 * Request for sublocations from a list of location identifiers for one web user, with an optional
 * single sublocation identifier; LocationIds is an IList.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.SubLocations
{
    [DataContract]
    public class SubLocationCascadingRequestModel
    {
        [DataMember(Order = 1)]
        public Guid WebUserId { get; set; }

        [DataMember(Order = 2)]
        public IList<Guid> LocationIds { get; set; }

        [DataMember(Order = 3)]
        public Guid? SubLocationId { get; set; }
    }
}
