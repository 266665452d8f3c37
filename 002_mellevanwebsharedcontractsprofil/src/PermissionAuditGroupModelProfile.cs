/*
 * Registers AutoMapper maps in both directions between the PermissionAuditGroup entity and its web
 * model. The model-to-entity map passes both collection properties to Ignore.
 */
using mellevan.shared.repositories.models;
using AutoMapper;
using core.extensions.Mapping;
using mellevan.web.shared.models.PermissionAuditGroups;

namespace mellevan.web.shared.contracts.profiles
{
    public class PermissionAuditGroupModelProfile : ModelProfileBase
    {
        public PermissionAuditGroupModelProfile()
        {
            CreateMap<PermissionAuditGroup, PermissionAuditGroupModel>();
            CreateMap<PermissionAuditGroupModel, PermissionAuditGroup>()
                .Ignore(dest => dest.PermissionAuditGroupRoles)
                .Ignore(dest => dest.WebUserPermissions);
        }
    }
}
