/*
 * Registers mappings in both directions between PermissionSystemGroup and
 * PermissionSystemGroupModel, in the same way as the job group profile.
 */
using core.extensions.Mapping;
using mellevan.web.shared.models.PermissionSystemGroups;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles;
public class PermissionSystemGroupModelProfile : ModelProfileBase 
{
    public PermissionSystemGroupModelProfile() 
    {
        CreateMap<PermissionSystemGroup, PermissionSystemGroupModel>();
        // When mapping a model back to an entity, the role and web-user permission collections are
        // skipped, so a model never supplies them.
        CreateMap<PermissionSystemGroupModel, PermissionSystemGroup>()
            // we don't want to map the entire tables
            .Ignore(dest => dest.PermissionSystemGroupRoles)
            .Ignore(dest => dest.WebUserPermissions);
    }
}
