/*
 * Response wrapper carrying ContractModel items, a type from the Jobs models namespace, as
 * protobuf field 1.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.models.Contracts
{
    [DataContract]
    public class ContractResponseModel
    {
        [DataMember(Order = 1)]
        public List<ContractModel> Contracts { get; set; }
    }
}
