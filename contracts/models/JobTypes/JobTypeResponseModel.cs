/*
 * Response wrapper carrying JobTypeModel items from the Jobs models namespace as protobuf field 1.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.models.JobTypes
{
    [DataContract]
    public class JobTypeResponseModel
    {
        [DataMember(Order = 1)]
        public List<JobTypeModel> JobTypes { get; set; }
    }
}
