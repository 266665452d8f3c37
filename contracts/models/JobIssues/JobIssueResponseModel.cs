/*
 * Response wrapper carrying JobIssueModel items from the Jobs models namespace as protobuf field
 * 1.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.models.JobIssues
{
    [DataContract]
    public class JobIssueResponseModel
    {
        [DataMember(Order = 1)]
        public List<JobIssueModel> JobIssues { get; set; }
    }
}
