/*
 * Response wrapper whose only member, protobuf field 1, is the list of AxAssetModel items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.AxAssets;

namespace mellevan.web.shared.contracts.models.AxAssets
{
    [DataContract]
    public class AxAssetResponseModel
    {
        [DataMember(Order = 1)]
        public List<AxAssetModel> AxAssets { get; set; }
    }
}
