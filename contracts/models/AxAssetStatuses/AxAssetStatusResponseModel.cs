/*
 * Protobuf-net data contract that wraps a list of AxAssetStatusModel as field 1; the Order value
 * is its wire tag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.AxAssets.AxAssetStatuses;

namespace mellevan.web.shared.contracts.models.AxAssetStatuses
{
    [DataContract]
    public class AxAssetStatusResponseModel
    {
        [DataMember(Order = 1)]
        public List<AxAssetStatusModel> AxAssetStatuses { get; set; }
    }
}
