/*
 * Response holding the site list as its one member, null unless a sender sets it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.models.Sites
{
    [DataContract]
    public class SiteResponseModel
    {
        [DataMember(Order = 1)]
        public List<SiteModel> Sites { get; set; }
    }
}
