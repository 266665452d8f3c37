/*
 * Delete response that repeats the request id and revision. It returns both a JobDeletedResult and
 * a JobsUpdatedResult, so one delete yields a deletion result and an update result.
 */
using System.Runtime.Serialization;
using mellevan.web.shared.models.CrudOperation.Job;

namespace mellevan.web.shared.contracts.models.Jobs
{
    [DataContract]
    public class DeleteJobByIdResponseModel
    {
        [DataMember(Order = 1)]
        public int RequestId { get; set; }

        [DataMember(Order = 2)]
        public int Revision { get; set; }

        [DataMember(Order = 3)]
        public JobDeletedResult JobDeletedResult { get; set; }

        [DataMember(Order = 4)]
        public JobsUpdatedResult JobsUpdatedResult { get; set; }
    }
}
