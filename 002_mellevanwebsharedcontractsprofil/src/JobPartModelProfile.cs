/*
 * Maps job parts both ways between the repository AxJobPart entity and the web model. Going out,
 * it flattens part, model, manufacturer, status and add-reason text. Coming back, it ignores the
 * four navigations.
 */
using core.extensions.Mapping;
using mellevan.web.shared.models.Jobs;
using RepositoryModels = mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles;

public class JobPartModelProfile : ModelProfileBase
{
    public JobPartModelProfile()
    {
        // ModelName and ManufacturerName come from chains two and three levels deep through
        // AxPart.
        CreateMap<RepositoryModels.AxJobPart, JobPartModel>()
            .ForMember(dest => dest.PartName, opt => opt.MapFrom(src => src.AxPart.PartName))
            .ForMember(dest => dest.ModelName, opt => opt.MapFrom(src => src.AxPart.AxModel.ModelName))
            .ForMember(dest => dest.ManufacturerName, opt => opt.MapFrom(src => src.AxPart.AxModel.AxManufacturer.ManufacturerName))
            .ForMember(dest => dest.PartStatusDescription, opt => opt.MapFrom(src => src.PartStatus.Description))
            .ForMember(dest => dest.PartAddReasonLabel, opt => opt.MapFrom(src => src.AxPartAddReason.Label))
            .ForMember(dest => dest.PartDescription, opt => opt.MapFrom(src => src.AxPart.PartDescription));

        // The flattened text fields have no inverse here, so mapping back leaves the related
        // objects unset.
        CreateMap<JobPartModel, RepositoryModels.AxJobPart>()
            .Ignore(dest => dest.Job)
            .Ignore(dest => dest.AxPart)
            .Ignore(dest => dest.AxPartAddReason)
            .Ignore(dest => dest.PartStatus);
    }
}
