/*
 * Pairs a PermissionGroupType value with a PermissionGroupModel, sent as protobuf fields 1 and 2.
 */
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.PermissionGroup
{
    [DataContract]
    public class PermissionGroupAndRolesModel
    {
        [DataMember(Order = 1)]
        public PermissionGroupType PermissionGroupType { get; set; }

        [DataMember(Order = 2)]
        public PermissionGroupModel PermissionGroup { get; set; }
    }
}
