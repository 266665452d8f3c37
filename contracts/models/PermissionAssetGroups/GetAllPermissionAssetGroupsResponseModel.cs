/*
 * Response wrapper whose only member, protobuf field 1, is the list of PermissionAssetGroupModel
 * items returned by a get-all.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.PermissionAssetGroups;

namespace mellevan.web.shared.contracts.models.PermissionAssetGroups
{
    [DataContract]
    public class GetAllPermissionAssetGroupsResponseModel
    {
        [DataMember(Order = 1)]
        public List<PermissionAssetGroupModel> PermissionAssetGroups { get; set; }
    }
}
