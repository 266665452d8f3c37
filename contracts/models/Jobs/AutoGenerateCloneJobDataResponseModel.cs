/*
 * Response wrapping a single CloneJobGeneratedDataModel as protobuf field 1 rather than a list.
 */
using System.Runtime.Serialization;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.models.Jobs
{
    [DataContract]
    public class AutoGenerateCloneJobDataResponseModel
    {
        [DataMember(Order = 1)]
        public CloneJobGeneratedDataModel CloneJobGeneratedData { get; set; }
    }
}
