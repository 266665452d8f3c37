/*
 * Maps job return lines both ways. It takes the product name from the related Product going out
 * and ignores the Job and Product navigations when mapping back to the entity.
 */
using core.extensions.Mapping;
using mellevan.web.shared.models.Jobs;
using RepositoryModels = mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles;

public class JobReturnLineModelProfile : ModelProfileBase
{
    public JobReturnLineModelProfile()
    {
        CreateMap<RepositoryModels.JobReturnLine, JobReturnLineModel>()
            .ForMember(dest => dest.ProductName, opt => opt.MapFrom(src => src.Product.ProductName));
            
        CreateMap<JobReturnLineModel, RepositoryModels.JobReturnLine>()
            .Ignore(dest => dest.Job)
            .Ignore(dest => dest.Product);
    }
}
