/*
 * Defines AutoMapper maps in both directions between the repository JobCategory entity and
 * JobCategoryModel, explicitly pairing the category and area identifiers whose casing differs (ID
 * versus Id).
 */
using AutoMapper;

using core.extensions.Mapping;

using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.profiles
{
    public class JobCategoryModelProfile : ModelProfileBase
    {
        public JobCategoryModelProfile()
        {
            CreateMap<mellevan.shared.repositories.models.JobCategory, JobCategoryModel>()
                .ForMember(dest => dest.JobCategoryId, opt => opt.MapFrom(src => src.JobCategoryID))
                .ForMember(dest => dest.JobAreaId, opt => opt.MapFrom(src => src.JobAreaID));
            
            // Going back to the entity, only the JobAreaID key is set from the model; the JobArea
            // reference and the Jobs and JobIssues collections are handed to the Ignore extension
            // instead of being mapped.
            CreateMap<JobCategoryModel, mellevan.shared.repositories.models.JobCategory>()
                .ForMember(dest => dest.JobCategoryID, opt => opt.MapFrom(src => src.JobCategoryId))
                .ForMember(dest => dest.JobAreaID, opt => opt.MapFrom(src => src.JobAreaId))
                .Ignore(dest => dest.Jobs)
                .Ignore(dest => dest.JobArea)
                .Ignore(dest => dest.JobIssues);
        }
    }
}
