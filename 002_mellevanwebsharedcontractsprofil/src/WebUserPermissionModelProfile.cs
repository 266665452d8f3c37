/*
 * Maps web user permission data between the repository entity, the shared model and the add and
 * edit request models; requests convert to the model and from there to the entity.
 */
using core.extensions.Mapping;
using mellevan.web.shared.contracts.models.WebUserPermissions;
using mellevan.web.shared.models.WebUserPermissions;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles;

public class WebUserPermissionModelProfile : ModelProfileBase
{
    public WebUserPermissionModelProfile()
    {
        CreateMap<WebUserPermission, WebUserPermissionModel>();

        // When a model is mapped onto an entity, the permission group, web user and job blob
        // configuration members of the entity are left out of the mapping.
        CreateMap<WebUserPermissionModel, WebUserPermission>()
            .Ignore(dest => dest.PermissionAssetGroup)
            .Ignore(dest => dest.PermissionAuditGroup)
            .Ignore(dest => dest.PermissionCrmContactGroup)
            .Ignore(dest => dest.PermissionFollowUpActionGroup)
            .Ignore(dest => dest.PermissionIoTGroup)
            .Ignore(dest => dest.PermissionJobGroup)
            .Ignore(dest => dest.PermissionSystemGroup)
            .Ignore(dest => dest.WebUsers)
            .Ignore(dest => dest.JobBlobConfiguration);

        // Edit and add requests both map onto the same model type.
        CreateMap<EditWebUserPermissionRequestModel, WebUserPermissionModel>();

        CreateMap<AddWebUserPermissionRequestModel, WebUserPermissionModel>();
    }
}
