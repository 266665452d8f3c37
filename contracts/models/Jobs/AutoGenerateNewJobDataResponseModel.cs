/*
 * Response wrapping a single NewJobGeneratedDataModel as protobuf field 1 rather than a list.
 */
using System.Runtime.Serialization;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.models.Jobs
{
    [DataContract]
    public class AutoGenerateNewJobDataResponseModel
    {
        [DataMember(Order = 1)]
        public NewJobGeneratedDataModel NewJobGeneratedData { get; set; }
    }
}
