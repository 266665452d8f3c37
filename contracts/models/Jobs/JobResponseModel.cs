/*
 * Response that exposes the jobs as an IEnumerable of JobModel, where the other responses use a
 * List.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.models.Jobs
{
    [DataContract]
    public class JobResponseModel
    {
        [DataMember(Order = 1)]
        public IEnumerable<JobModel> Jobs { get; set; }
    }
}
