/*
 * Defines two-way AutoMapper maps between the JobTask entity and JobTaskModel. Reading flattens
 * the related question type and task category into display strings and carries task assets across.
 * Writing back maps the assets but leaves the related objects alone.
 */
using AutoMapper;
using core.extensions.Mapping;
using mellevan.web.shared.models.Jobs;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles;

public class JobTaskModelProfile : ModelProfileBase
{
    public JobTaskModelProfile()
    {
        // QuestionTypeName and TaskCategoryDescription are read through the related entities, and
        // AxJobTaskAssets become JobAssets using the map configured for their element types.
        CreateMap<JobTask, JobTaskModel>()
            .ForMember(dest => dest.QuestionTypeName,
                opt => opt.MapFrom(src => src.QxQuestionType.TypeName))
            .ForMember(dest => dest.TaskCategoryDescription,
                opt => opt.MapFrom(src => src.TaskCategory.TaskCategoryDescription))
            .ForMember(dest => dest.JobAssets,
                opt => opt.MapFrom(src => src.AxJobTaskAssets));

        // JobAssets go back to AxJobTaskAssets, while the navigation objects and ImageValue are
        // marked Ignore instead of being filled from the model.
        CreateMap<JobTaskModel, JobTask>()
            .ForMember(dest => dest.AxJobTaskAssets, opt => opt.MapFrom(src => src.JobAssets))
            .Ignore(dest => dest.Job)
            .Ignore(dest => dest.Position)
            .Ignore(dest => dest.QxQuestionType)
            .Ignore(dest => dest.TaskCategory)
            .Ignore(dest => dest.ImageValue);
    }
}
