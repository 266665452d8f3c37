/*
 * Response wrapper carrying JobAreaModel items from the Jobs models namespace as protobuf field 1.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.models.JobAreas
{
    [DataContract]
    public class JobAreaResponseModel
    {
        [DataMember(Order = 1)]
        public List<JobAreaModel> JobAreas { get; set; }
    }
}
