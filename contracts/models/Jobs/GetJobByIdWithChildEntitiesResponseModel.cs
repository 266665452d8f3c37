/*
 * Response holding one JobModel, the job returned together with its child entities.
 */
using System.Runtime.Serialization;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.models.Jobs
{
    [DataContract]
    public class GetJobByIdWithChildEntitiesResponseModel
    {
        [DataMember(Order = 1)]
        public JobModel Job { get; set; }
    }
}
