/*
 * Request for sites, carrying only the web user identifier.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.Sites
{
    [DataContract]
    public class SiteGetAllRequestModel
    {
        [DataMember(Order = 1)]
        public Guid WebUserId { get; set; }
    }
}
