/*
 * Response wrapper whose only member, protobuf field 1, is the list of
 * PermissionCrmContactGroupModel items returned by a get-all.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.PermissionCrmContactGroups;

namespace mellevan.web.shared.contracts.models.PermissionCrmContactGroups
{
    [DataContract]
    public class GetAllPermissionCrmContactGroupsResponseModel
    {
        [DataMember(Order = 1)]
        public List<PermissionCrmContactGroupModel> PermissionCrmContactGroups { get; set; }
    }
}
