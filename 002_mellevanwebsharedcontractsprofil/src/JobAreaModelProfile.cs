/*
 * Registers two-way AutoMapper maps between the repository JobArea entity and JobAreaModel,
 * pairing the differently cased identifier explicitly and leaving other same-named members to name
 * matching.
 */
using AutoMapper;

using core.extensions.Mapping;

using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.profiles
{
    public class JobAreaModelProfile : ModelProfileBase
    {
        public JobAreaModelProfile()
        {
            CreateMap<mellevan.shared.repositories.models.JobArea, JobAreaModel>()
                               .ForMember(dest => dest.JobAreaId, opt => opt.MapFrom(src => src.JobAreaID));

            // Going back to the entity, JobCategories and Jobs are passed to the Ignore extension
            // rather than mapped from the model.
            CreateMap<JobAreaModel, mellevan.shared.repositories.models.JobArea>()
                 .ForMember(dest => dest.JobAreaID, opt => opt.MapFrom(src => src.JobAreaId))
                 .Ignore(dest => dest.JobCategories)
                 .Ignore(dest => dest.Jobs);
        }
    }
}
