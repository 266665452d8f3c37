/*
 * Registers mappings in both directions between the PermissionJobGroup entity and
 * PermissionJobGroupModel; only the model-to-entity direction leaves out the two navigation
 * collections.
 */
using core.extensions.Mapping;
using mellevan.web.shared.models.PermissionJobGroups;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles;
public class PermissionJobGroupModelProfile : ModelProfileBase 
{
    public PermissionJobGroupModelProfile() 
    {
        // Entity-to-model mapping has no member overrides, so every member matches by name.
        CreateMap<PermissionJobGroup, PermissionJobGroupModel>();
        CreateMap<PermissionJobGroupModel, PermissionJobGroup>()
            // we don't want to map the entire tables
            .Ignore(dest => dest.PermissionJobGroupRoles)
            .Ignore(dest => dest.WebUserPermissions);
    }
}
