/*
 * Response wrapper whose only member, protobuf field 1, is the list of JobBlobConfigurationModel
 * items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.Models.JobBlobConfiguration
{
    [DataContract]
    public class JobBlobConfigurationResponseModel
    {
        [DataMember(Order = 1)]
        public List<JobBlobConfigurationModel> JobBlobConfigurations { get; set; }
    }
}
