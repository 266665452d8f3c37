/*
 * Maps job order lines both ways. It flattens the related product's name into the web model and
 * skips the Job and Product navigations when mapping back.
 */
using core.extensions.Mapping;
using mellevan.web.shared.models.Jobs;
using RepositoryModels = mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles;

public class JobOrderLineModelProfile : ModelProfileBase
{
    public JobOrderLineModelProfile()
    {
        CreateMap<RepositoryModels.JobOrderLine, JobOrderLineModel>()
            .ForMember(dest => dest.ProductName, opt => opt.MapFrom(src => src.Product.ProductName));

        CreateMap<JobOrderLineModel, RepositoryModels.JobOrderLine>()
            .Ignore(dest => dest.Job)
            .Ignore(dest => dest.Product);
    }
}
