/*
 * Maps ReferentialDataLinkParent to its model and back. The forward map converts
 * ReferentialDataLinkChilds into ReferentialDataLinkChildren item by item through the child map,
 * whose own forward map nests the parent again, so the two profiles call into each other.
 */
using AutoMapper;
using core.extensions.Mapping;
using core.models.mapping.Profiles;
using mellevan.web.shared.models.Jobs;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles
{
    public class ReferentialDataLinkParentModelProfile : ModelProfileBase<ReferentialDataLinkParent, ReferentialDataLinkParentModel>
    {
        public ReferentialDataLinkParentModelProfile()
        {
            CreateMap<ReferentialDataLinkParent, ReferentialDataLinkParentModel>()
                .ForMember(dest => dest.ReferentialDataLinkParentId, opt => opt.MapFrom(src => src.RefDataLinkParentID))
                .ForMember(dest => dest.ReferentialDataLinkChildren, opt => opt.MapFrom(src => src.ReferentialDataLinkChilds))
                ;


            // Only the key is paired by hand going back. The children collection goes to Ignore
            // along with the ten other listed members.
            CreateMap<ReferentialDataLinkParentModel, ReferentialDataLinkParent>()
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
                .Ignore(dest => dest.ReferentialDataLinkChilds)
                .Ignore(dest => dest.Request)
                ;


        }
    }
}
