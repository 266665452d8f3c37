using System.Collections.Generic;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.PermissionGroup
{
    /// <summary>
    /// One area's groups, with the roles that area's groups can hold.
    /// </summary>
    [DataContract]
    public class PermissionGroupGetResponseModel
    {
        [DataMember(Order = 1)]
        public PermissionGroupType PermissionGroupType { get; set; }

        [DataMember(Order = 2)]
        public List<PermissionRoleModel> AvailableGroupRoles { get; set; } = new List<PermissionRoleModel>();

        [DataMember(Order = 3)]
        public List<PermissionGroupModel> PermissionGroups { get; set; } = new List<PermissionGroupModel>();
    }
}
