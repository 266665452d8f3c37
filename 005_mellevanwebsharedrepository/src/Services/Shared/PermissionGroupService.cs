/*
 * Maps each PermissionGroupType value to the two entity types of its permission area: the group
 * table and the group-role link table. These are the Type arguments that the repository's
 * Type-taking methods use to choose a table. Both switches cover the same seven areas in matching
 * pairs, and any other value throws ArgumentOutOfRangeException. A new area needs a case in both
 * switches, or only one of its two lookups will work.
 */
using mellevan.shared.repositories.models;
using mellevan.web.shared.contracts.models.PermissionGroup;
using mellevan.web.shared.services.interfaces;

namespace mellevan.web.shared.services.interfaces
{
    /// <summary>
    /// Names the group entity and the group-role link entity of each permission area.
    /// </summary>
    public interface IPermissionGroupService
    {
        Type GetPermissionGroupTypeFromEnum(PermissionGroupType permissionGroupType);

        Type GetPermissionGroupRoleTypeFromEnum(PermissionGroupType permissionGroupType);
    }
}

namespace mellevan.web.shared.services
{
    public class PermissionGroupService : IPermissionGroupService
    {
        /// <summary>
        /// For example, Asset gives PermissionAssetGroup.
        /// </summary>
        public Type GetPermissionGroupTypeFromEnum(PermissionGroupType permissionGroupType) => permissionGroupType switch
        {
            PermissionGroupType.Job => typeof(PermissionJobGroup),
            PermissionGroupType.Asset => typeof(PermissionAssetGroup),
            PermissionGroupType.CrmContact => typeof(PermissionCrmContactGroup),
            PermissionGroupType.FollowUpAction => typeof(PermissionFollowUpActionGroup),
            PermissionGroupType.System => typeof(PermissionSystemGroup),
            PermissionGroupType.Audit => typeof(PermissionAuditGroup),
            PermissionGroupType.IoT => typeof(PermissionIoTGroup),
            _ => throw new ArgumentOutOfRangeException(nameof(permissionGroupType), permissionGroupType, null)
        };

        /// <summary>
        /// For example, Job gives PermissionJobGroupRole, the link table of the group type the
        /// other switch returns for Job.
        /// </summary>
        public Type GetPermissionGroupRoleTypeFromEnum(PermissionGroupType permissionGroupType) => permissionGroupType switch
        {
            PermissionGroupType.Job => typeof(PermissionJobGroupRole),
            PermissionGroupType.Asset => typeof(PermissionAssetGroupRole),
            PermissionGroupType.CrmContact => typeof(PermissionCrmContactGroupRole),
            PermissionGroupType.FollowUpAction => typeof(PermissionFollowUpActionGroupRole),
            PermissionGroupType.System => typeof(PermissionSystemGroupRole),
            PermissionGroupType.Audit => typeof(PermissionAuditGroupRole),
            PermissionGroupType.IoT => typeof(PermissionIoTGroupRole),
            _ => throw new ArgumentOutOfRangeException(nameof(permissionGroupType), permissionGroupType, null)
        };
    }
}
