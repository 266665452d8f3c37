/*
 * Response wrapper carrying JobStatusModel items from the Jobs models namespace as protobuf field
 * 1.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.models.JobStatuses
{
    [DataContract]
    public class JobStatusResponseModel
    {
        [DataMember(Order = 1)]
        public List<JobStatusModel> JobStatuses { get; set; }
    }
}
