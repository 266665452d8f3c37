/*
 * Maps CRM contact permission groups and their models both ways, relying on matching member names
 * for the plain fields.
 */
using core.models.mapping.Profiles;
using mellevan.shared.repositories.models;
using mellevan.web.shared.models.PermissionCrmContactGroups;
using core.extensions.Mapping;

namespace mellevan.web.shared.contracts.profiles
{
    public class PermissionCrmContactGroupModelProfile
        : ModelProfileBase
    {
        public PermissionCrmContactGroupModelProfile() : base()
        {
            CreateMap<PermissionCrmContactGroup, PermissionCrmContactGroupModel>();

            // PermissionCrmContactGroupRoles and WebUserPermissions are passed to Ignore, so
            // mapping a model back never replaces the group's linked roles or user permissions.
            CreateMap<PermissionCrmContactGroupModel, PermissionCrmContactGroup>()
                .Ignore(dest => dest.PermissionCrmContactGroupRoles)
                .Ignore(dest => dest.WebUserPermissions);
        }
    }
}
