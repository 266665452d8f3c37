/*
 * Response wrapper carrying EngineerModel items from the Jobs models namespace as protobuf field
 * 1.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.models.Engineers
{
    [DataContract]
    public class EngineerResponseModel
    {
        [DataMember(Order = 1)]
        public List<EngineerModel> Engineers { get; set; }
    }
}
