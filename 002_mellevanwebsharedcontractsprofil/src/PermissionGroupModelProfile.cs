/*
 * Registers AutoMapper maps that turn seven kinds of domain-specific permission group entities and
 * their group-role link rows into one shared set of contract models, so callers can handle every
 * domain through PermissionGroupModel, PermissionGroupRole and PermissionRoleModel. Each domain
 * repeats the same three maps and differs only in which key and navigation properties are read.
 * The group map fills PermissionRoleModels from the entity's link collection, and AutoMapper
 * converts each element of that collection through the same domain's link-to-PermissionRoleModel
 * map. Every map calls ReverseMap, so the contract models can also be mapped back onto the
 * entities.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.PermissionGroup;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles
{
    /// <summary>
    /// All maps are declared in the constructor, so they exist as soon as an instance of this
    /// profile is added to a mapper configuration.
    /// </summary>
    public class PermissionGroupModelProfile : ModelProfileBase
    {
        /// <summary>
        /// In each domain, the group map relies on the link-to-PermissionRoleModel map for its
        /// collection elements; removing that map would leave PermissionRoleModels with no element
        /// map.
        /// </summary>
        public PermissionGroupModelProfile()
        {

            // Asset

            CreateMap<PermissionAssetGroup, PermissionGroupModel>()
                .ForMember(_ => _.Id, _ => _.MapFrom(group => group.PermissionAssetGroupID))
                .ForMember(_ => _.PermissionRoleModels, _ => _.MapFrom(group => group.PermissionAssetGroupRoles))
                .ReverseMap();

            // Projects a link row to its key pair: a row with PermissionAssetRoleID 5 and
            // PermissionAssetGroupID 2 becomes RoleId 5 and GroupId 2, and the reverse writes both
            // keys back.
            CreateMap<PermissionAssetGroupRole, PermissionGroupRole>()
                .ForMember(_ => _.RoleId, _ => _.MapFrom(role => role.PermissionAssetRoleID))
                .ForMember(_ => _.GroupId, _ => _.MapFrom(role => role.PermissionAssetGroupID))
                .ReverseMap();

            // Id is the role's ID taken from the link row, not an ID of the link itself, and Name
            // is read through the PermissionAssetRole navigation, so that related role must be
            // present on the row for Name to carry a value.
            CreateMap<PermissionAssetGroupRole, PermissionRoleModel>()
                .ForMember(_ => _.Id, _ => _.MapFrom(role => role.PermissionAssetRoleID))
                .ForMember(_ => _.Name, _ => _.MapFrom(role => role.PermissionAssetRole.Name))
                .ReverseMap();



            // CRM ContactType

            CreateMap<PermissionCrmContactGroup, PermissionGroupModel>()
                .ForMember(_ => _.Id, _ => _.MapFrom(group => group.PermissionCrmContactGroupID))
                .ForMember(_ => _.PermissionRoleModels, _ => _.MapFrom(group => group.PermissionCrmContactGroupRoles))
                .ReverseMap();

            // Same key-pair projection as the Asset domain, reading the CRM contact role and group
            // IDs.
            CreateMap<PermissionCrmContactGroupRole, PermissionGroupRole>()
                .ForMember(_ => _.RoleId, _ => _.MapFrom(role => role.PermissionCrmContactRoleID))
                .ForMember(_ => _.GroupId, _ => _.MapFrom(role => role.PermissionCrmContactGroupID))
                .ReverseMap();

            // Name depends on PermissionCrmContactRole being present on the link row.
            CreateMap<PermissionCrmContactGroupRole, PermissionRoleModel>()
                .ForMember(_ => _.Id, _ => _.MapFrom(role => role.PermissionCrmContactRoleID))
                .ForMember(_ => _.Name, _ => _.MapFrom(role => role.PermissionCrmContactRole.Name))
                .ReverseMap();


            // FollowUpActionType

            CreateMap<PermissionFollowUpActionGroup, PermissionGroupModel>()
                .ForMember(_ => _.Id, _ => _.MapFrom(group => group.PermissionFollowUpActionGroupID))
                .ForMember(_ => _.PermissionRoleModels, _ => _.MapFrom(group => group.PermissionFollowUpActionGroupRoles))
                .ReverseMap();

            // Key-pair projection for follow-up action links; RoleId and GroupId come from the two
            // foreign-key columns of the row.
            CreateMap<PermissionFollowUpActionGroupRole, PermissionGroupRole>()
                .ForMember(_ => _.RoleId, _ => _.MapFrom(role => role.PermissionFollowUpActionRoleID))
                .ForMember(_ => _.GroupId, _ => _.MapFrom(role => role.PermissionFollowUpActionGroupID))
                .ReverseMap();

            // A group with an empty link collection yields an empty PermissionRoleModels, since
            // each link row produces exactly one role model.
            CreateMap<PermissionFollowUpActionGroupRole, PermissionRoleModel>()
                .ForMember(_ => _.Id, _ => _.MapFrom(role => role.PermissionFollowUpActionRoleID))
                .ForMember(_ => _.Name, _ => _.MapFrom(role => role.PermissionFollowUpActionRole.Name))
                .ReverseMap();


            // Job

            CreateMap<PermissionJobGroup, PermissionGroupModel>()
                .ForMember(_ => _.Id, _ => _.MapFrom(group => group.PermissionJobGroupID))
                .ForMember(_ => _.PermissionRoleModels, _ => _.MapFrom(group => group.PermissionJobGroupRoles))
                .ReverseMap();

            // Key-pair projection for job links.
            CreateMap<PermissionJobGroupRole, PermissionGroupRole>()
                .ForMember(_ => _.RoleId, _ => _.MapFrom(role => role.PermissionJobRoleID))
                .ForMember(_ => _.GroupId, _ => _.MapFrom(role => role.PermissionJobGroupID))
                .ReverseMap();

            // Id comes from PermissionJobRoleID and Name from the PermissionJobRole navigation.
            CreateMap<PermissionJobGroupRole, PermissionRoleModel>()
                .ForMember(_ => _.Id, _ => _.MapFrom(role => role.PermissionJobRoleID))
                .ForMember(_ => _.Name, _ => _.MapFrom(role => role.PermissionJobRole.Name))
                .ReverseMap();



            // System

            CreateMap<PermissionSystemGroup, PermissionGroupModel>()
                .ForMember(_ => _.Id, _ => _.MapFrom(group => group.PermissionSystemGroupID))
                .ForMember(_ => _.PermissionRoleModels, _ => _.MapFrom(group => group.PermissionSystemGroupRoles))
                .ReverseMap();

            // Key-pair projection for system links.
            CreateMap<PermissionSystemGroupRole, PermissionGroupRole>()
                .ForMember(_ => _.RoleId, _ => _.MapFrom(role => role.PermissionSystemRoleID))
                .ForMember(_ => _.GroupId, _ => _.MapFrom(role => role.PermissionSystemGroupID))
                .ReverseMap();

            // Role model for system links, with Name read from the PermissionSystemRole
            // navigation.
            CreateMap<PermissionSystemGroupRole, PermissionRoleModel>()
                .ForMember(_ => _.Id, _ => _.MapFrom(role => role.PermissionSystemRoleID))
                .ForMember(_ => _.Name, _ => _.MapFrom(role => role.PermissionSystemRole.Name))
                .ReverseMap();


            // Audit

            CreateMap<PermissionAuditGroup, PermissionGroupModel>()
                .ForMember(_ => _.Id, _ => _.MapFrom(group => group.PermissionAuditGroupID))
                .ForMember(_ => _.PermissionRoleModels, _ => _.MapFrom(group => group.PermissionAuditGroupRoles))
                .ReverseMap();

            // Key-pair projection for audit links.
            CreateMap<PermissionAuditGroupRole, PermissionGroupRole>()
                .ForMember(_ => _.RoleId, _ => _.MapFrom(role => role.PermissionAuditRoleID))
                .ForMember(_ => _.GroupId, _ => _.MapFrom(role => role.PermissionAuditGroupID))
                .ReverseMap();

            // Role model for audit links, with Name read through PermissionAuditRole.
            CreateMap<PermissionAuditGroupRole, PermissionRoleModel>()
                .ForMember(_ => _.Id, _ => _.MapFrom(role => role.PermissionAuditRoleID))
                .ForMember(_ => _.Name, _ => _.MapFrom(role => role.PermissionAuditRole.Name))
                .ReverseMap();

            // IoT

            CreateMap<PermissionIoTGroup, PermissionGroupModel>()
                .ForMember(_ => _.Id, _ => _.MapFrom(group => group.PermissionIoTGroupID))
                .ForMember(_ => _.PermissionRoleModels, _ => _.MapFrom(group => group.PermissionIoTGroupRoles))
                .ReverseMap();

            // Key-pair projection for IoT links, reading PermissionIoTRoleID and
            // PermissionIoTGroupID.
            CreateMap<PermissionIoTGroupRole, PermissionGroupRole>()
                .ForMember(_ => _.RoleId, _ => _.MapFrom(role => role.PermissionIoTRoleID))
                .ForMember(_ => _.GroupId, _ => _.MapFrom(role => role.PermissionIoTGroupID))
                .ReverseMap();

            // Role model for IoT links, with Name read through the PermissionIoTRole navigation.
            CreateMap<PermissionIoTGroupRole, PermissionRoleModel>()
                .ForMember(_ => _.Id, _ => _.MapFrom(role => role.PermissionIoTRoleID))
                .ForMember(_ => _.Name, _ => _.MapFrom(role => role.PermissionIoTRole.Name))
                .ReverseMap();
        }
    }
}
