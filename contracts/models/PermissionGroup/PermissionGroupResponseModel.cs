/*
 * Wraps one group-and-roles result as the single serialized member of a response.
 */
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.PermissionGroup
{
    [DataContract]
    public class PermissionGroupResponseModel
    {
        [DataMember(Order = 1)]
        public PermissionGroupAndRolesModel PermissionGroupAndRoles { get; set; }
    }
}
