/*
 * Maps part status records and models both ways, pairing PartStatusID with PartStatusId explicitly
 * on each side.
 */
using core.models.mapping.Profiles;
using mellevan.shared.repositories.models;
using mellevan.web.shared.models.PartStatuses;
using core.extensions.Mapping;

namespace mellevan.web.shared.contracts.profiles
{
    public class PartStatusModelProfile : ModelProfileBase
    {
        public PartStatusModelProfile()
            : base()
        {
            // Other members are matched by name, since only the identifier's capitalisation
            // differs.
            CreateMap<PartStatus, PartStatusModel>()
                .ForMember(dest => dest.PartStatusId, opt => opt.MapFrom(src => src.PartStatusID));

            // The three job and asset part collections are ignored, so mapping back leaves those
            // related rows untouched.
            CreateMap<PartStatusModel, PartStatus>()
                .ForMember(dest => dest.PartStatusID, opt => opt.MapFrom(src => src.PartStatusId))
                .Ignore(dest => dest.AxJobParts)
                .Ignore(dest => dest.AxAdHocAssetParts)
                .Ignore(dest => dest.AxJobTaskAssetParts);

        }
    }
}
