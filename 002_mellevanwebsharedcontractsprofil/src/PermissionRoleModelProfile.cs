/*
 * Maps seven different permission role entity types onto the single PermissionRoleModel, so asset,
 * CRM contact, follow-up action, job, system, audit and IoT roles are handled the same way. Each
 * entity names its key after its own type, so every map sends that key into Id explicitly, and the
 * other members match by name.
 */
using mellevan.web.shared.contracts.models.PermissionGroup;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles;
public class PermissionRoleModelProfile : ModelProfileBase 
{
    public PermissionRoleModelProfile() 
    {
        // These maps run one way only: no map from PermissionRoleModel back to any role entity is
        // registered here.
        CreateMap<PermissionAssetRole, PermissionRoleModel>()
            .ForMember(_ => _.Id, opt => opt.MapFrom(role => role.PermissionAssetRoleID));
        CreateMap<PermissionCrmContactRole, PermissionRoleModel>()
            .ForMember(_ => _.Id, opt => opt.MapFrom(role => role.PermissionCrmContactRoleID));
        CreateMap<PermissionFollowUpActionRole, PermissionRoleModel>()
            .ForMember(_ => _.Id, opt => opt.MapFrom(role => role.PermissionFollowUpActionRoleID));
        CreateMap<PermissionJobRole, PermissionRoleModel>()
            .ForMember(_ => _.Id, opt => opt.MapFrom(role => role.PermissionJobRoleID));
        CreateMap<PermissionSystemRole, PermissionRoleModel>()
            .ForMember(_ => _.Id, opt => opt.MapFrom(role => role.PermissionSystemRoleID));
        CreateMap<PermissionAuditRole, PermissionRoleModel>()
            .ForMember(_ => _.Id, opt => opt.MapFrom(role => role.PermissionAuditRoleID));
        CreateMap<PermissionIoTRole, PermissionRoleModel>()
            .ForMember(_ => _.Id, opt => opt.MapFrom(role => role.PermissionIoTRoleID));
    }
}
