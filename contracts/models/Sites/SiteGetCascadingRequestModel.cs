/*
 * Request for sites from a list of customer identifiers for one web user, with an optional single
 * site identifier; CustomerIds is an IList, so any list type can be assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.Sites
{
    [DataContract]
    public class SiteGetCascadingRequestModel
    {
        [DataMember(Order = 1)]
        public IList<Guid> CustomerIds { get; set; }

        [DataMember(Order = 2)]
        public Guid WebUserId { get; set; }

        [DataMember(Order = 3)]
        public Guid? SiteId { get; set; }
    }
}
