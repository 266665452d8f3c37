/*
 * Bundles endpoint inputs: a list of customer ids and an optional single site id. Neither is
 * checked here.
 */
using System;
using System.Collections.Generic;

namespace mellevan.web.shared.models.EndpointParameters.Sites {
    public class GetCascadingSitesParameters {
        public List<Guid> CustomerIds { get; set; }

        public Guid? SiteId { get; set; }
    }
}
