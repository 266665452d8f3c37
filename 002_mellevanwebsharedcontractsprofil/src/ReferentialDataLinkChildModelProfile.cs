/*
 * Maps ReferentialDataLinkChild entities to their model and back. The key names differ between the
 * two sides, so both directions pair them explicitly. The forward map nests the parent through
 * ReferentialDataLinkParentModelProfile, while the reverse map passes eleven entity members to
 * Ignore.
 */
using AutoMapper;
using core.extensions.Mapping;
using core.models.mapping.Profiles;
using mellevan.web.shared.models.Jobs;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles
{
    public class ReferentialDataLinkChildModelProfile : ModelProfileBase<ReferentialDataLinkChild, ReferentialDataLinkChildModel>
    {
        public ReferentialDataLinkChildModelProfile()
        {
            CreateMap<ReferentialDataLinkChild, ReferentialDataLinkChildModel>()
                .ForMember(dest => dest.ReferentialDataLinkChildId, opt => opt.MapFrom(src => src.RefDataLinkChildID))
                .ForMember(dest => dest.ReferentialDataLinkParentId, opt => opt.MapFrom(src => src.RefDataLinkParentID))
                .ForMember(dest => dest.ReferentialDataLinkParent, opt => opt.MapFrom(src => src.ReferentialDataLinkParent))
                ;

            // The parent object is one of the members given to Ignore, so going back the parent
            // link is set only through RefDataLinkParentID.
            CreateMap<ReferentialDataLinkChildModel, ReferentialDataLinkChild>()
                .ForMember(dest => dest.RefDataLinkChildID, opt => opt.MapFrom(src => src.ReferentialDataLinkChildId))
                .ForMember(dest => dest.RefDataLinkParentID, opt => opt.MapFrom(src => src.ReferentialDataLinkParentId))
                .Ignore(dest => dest.AxAsset)
                .Ignore(dest => dest.QxAudit)
                .Ignore(dest => dest.WebUser)
                .Ignore(dest => dest.FollowUpAction)
                .Ignore(dest => dest.Invoice)
                .Ignore(dest => dest.IoTAlert)
                .Ignore(dest => dest.Job)
                .Ignore(dest => dest.FKWebUser)
                .Ignore(dest => dest.Quote)
                .Ignore(dest => dest.ReferentialDataLinkParent)
                .Ignore(dest => dest.Request)
                ;           

        }
    }
}
