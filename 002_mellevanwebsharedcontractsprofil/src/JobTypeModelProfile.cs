/*
 * Maps JobType entities to JobTypeModel and back. It pairs the entity's ID-suffixed keys with the
 * model's Id-suffixed ones, and it reduces the default form and default task collections to counts
 * for the model.
 */
using System.Linq;
using AutoMapper;
using core.extensions.Mapping;
using mellevan.web.shared.models.Jobs;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles;

public class JobTypeModelProfile : ModelProfileBase
{
    public JobTypeModelProfile()
    {
        // The JobType, colour and media keys are paired by hand between the ID and Id spellings.
        CreateMap<JobType, JobTypeModel>()
            .ForMember(dest => dest.JobTypeId, opt => opt.MapFrom(src => src.JobTypeID))
            .ForMember(dest => dest.ColourId, opt => opt.MapFrom(src => src.ColourID))
            .ForMember(dest => dest.MediaId, opt => opt.MapFrom(src => src.MediaID))
            .ForMember(dest => dest.DefaultJobFormCount, opt => opt.MapFrom(src => src.QxJobFormDefaults.Count()))
            .ForMember(dest => dest.DefaultJobTaskCount, opt => opt.MapFrom(src => src.JobTaskDefaults.Count()));

        // Only the three keys are mapped back. The collections, media and colour objects are
        // marked Ignore, so the model's counts never rebuild them.
        CreateMap<JobTypeModel, JobType>()
            .ForMember(dest => dest.JobTypeID, opt => opt.MapFrom(src => src.JobTypeId))
            .ForMember(dest => dest.ColourID, opt => opt.MapFrom(src => src.ColourId))
            .ForMember(dest => dest.MediaID, opt => opt.MapFrom(src => src.MediaId))
            .Ignore(dest => dest.DocStores)
            .Ignore(dest => dest.Jobs)
            .Ignore(dest => dest.JobTaskDefaults)
            .Ignore(dest => dest.Media)
            .Ignore(dest => dest.PatrolHourlyPoints)
            .Ignore(dest => dest.QxColour)
            .Ignore(dest => dest.QxJobFormDefaults);
    }
}
