/*
 * Maps permission asset groups and their models both ways, relying on matching member names for
 * the scalar fields.
 */
using core.models.mapping.Profiles;
using mellevan.shared.repositories.models;
using mellevan.web.shared.models.PermissionAssetGroups;
using core.extensions.Mapping;

namespace mellevan.web.shared.contracts.profiles
{
    public class PermissionAssetGroupModelProfile : ModelProfileBase
    {
        public PermissionAssetGroupModelProfile() : base()
        {
            CreateMap<PermissionAssetGroup, PermissionAssetGroupModel>();

            // The role and web user permission collections are ignored when mapping back, so
            // existing links on the record remain.
            CreateMap<PermissionAssetGroupModel, PermissionAssetGroup>()
                .Ignore(dest => dest.PermissionAssetGroupRoles)
                .Ignore(dest => dest.WebUserPermissions);
        }
    }
}
