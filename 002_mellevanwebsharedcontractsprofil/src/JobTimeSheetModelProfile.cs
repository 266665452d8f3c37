/*
 * Maps JobTimeSheet entities to JobTimeSheetModel and back, flattening the engineer, timesheet
 * type and site operative into name fields.
 */
using AutoMapper;
using core.extensions.Mapping;
using mellevan.web.shared.models.Jobs;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles;

public class JobTimeSheetModelProfile : ModelProfileBase
{
    public JobTimeSheetModelProfile()
    {
        // Each name is read through the entity's Engineer, TimeSheetType or SiteOperative
        // reference rather than stored on the timesheet.
        CreateMap<JobTimeSheet, JobTimeSheetModel>()
            .ForMember(dest => dest.EngineerName,
                opt => opt.MapFrom(src => src.Engineer.EngineerName))
            .ForMember(dest => dest.TimesheetTypeDescription,
                opt => opt.MapFrom(src => src.TimeSheetType.TypeDescription))
            .ForMember(dest => dest.SiteOperativeName,
                opt => opt.MapFrom(src => src.SiteOperative.OperativeName));

        // The reverse map marks the three related objects Ignore, so only the timesheet's own
        // members come from the model.
        CreateMap<JobTimeSheetModel, JobTimeSheet>()
            .Ignore(dest => dest.Engineer)
            .Ignore(dest => dest.SiteOperative)
            .Ignore(dest => dest.TimeSheetType);
    }
}
