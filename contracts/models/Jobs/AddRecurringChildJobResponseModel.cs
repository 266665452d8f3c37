/*
 * Recurring-child-add response that repeats the request id and revision. It returns one
 * JobAddedResult, not a list as AddJobResponseModel does, plus a separate JobResult for the parent
 * job.
 */
using System.Runtime.Serialization;
using mellevan.web.shared.models.CrudOperation.Job;

namespace mellevan.web.shared.contracts.models.Jobs
{
    [DataContract]
    public class AddRecurringChildJobResponseModel
    {
        [DataMember(Order = 1)]
        public int RequestId { get; set; }

        [DataMember(Order = 2)]
        public int Revision { get; set; }

        [DataMember(Order = 3)]
        public JobAddedResult JobAddedResult { get; set; }

        [DataMember(Order = 4)]
        public JobResult ParentJobResult { get; set; }
    }
}
