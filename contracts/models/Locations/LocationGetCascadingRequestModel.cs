/*
 * Cascading location query with a required web user id, a list of site ids, and an optional
 * location id that may be left null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.Locations
{
    [DataContract]
    public class LocationGetCascadingRequestModel
    {
        [DataMember(Order = 1)]
        public Guid WebUserId { get; set; }

        [DataMember(Order = 2)]
        public IList<Guid> SiteIds { get; set; }

        [DataMember(Order = 3)]
        public Guid? LocationId { get; set; }
    }
}
