/*
 * Response wrapper whose only member, protobuf field 1, is the list of PartStatusModel items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.PartStatuses;

namespace mellevan.web.shared.contracts.models.PartStatuses
{
    [DataContract]
    public class PartStatusResponseModel
    {
        [DataMember(Order = 1)]
        public List<PartStatusModel> PartStatuses { get; set; }
    }
}
