/*
 * Response wrapping a single JobAssigneesModel as protobuf field 1 rather than a list.
 */
using System.Runtime.Serialization;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.models.Jobs
{
    [DataContract]
    public class GetAssigneesForJobResponseModel
    {
        [DataMember(Order = 1)]
        public JobAssigneesModel JobAssignees { get; set; }
    }
}
