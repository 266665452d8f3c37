using core.models.mapping.Profiles;
using mellevan.shared.repositories.models;
using mellevan.web.shared.models.Jobs;
using core.extensions.Mapping;

namespace mellevan.web.shared.contracts.profiles
{
    public class SelrerioDefDataModelProfile : ModelProfileBase
    {
        public SelrerioDefDataModelProfile() : base()
        {
            // Reaching through SelrerioDef means a record whose SelrerioDef is not loaded gets no name
            // filled in.
            CreateMap<SelrerioDefData, SelrerioDefDataModel>()
                .ForMember(dest => dest.SelrerioDefName, opt => opt.MapFrom(src => src.SelrerioDef.SelrerioDefName));

            // Job and SelrerioDef are skipped so that mapping back never replaces the related records.
            CreateMap<SelrerioDefDataModel, SelrerioDefData>()
                .Ignore(dest => dest.Job)
                .Ignore(dest => dest.SelrerioDef);
        }
    }
}
