/*
 * Response wrapper carrying JobCategoryModel items from the Jobs models namespace as protobuf
 * field 1.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.models.JobCategories
{
    [DataContract]
    public class JobCategoryResponseModel
    {
        [DataMember(Order = 1)]
        public List<JobCategoryModel> JobCategories { get; set; }
    }
}
