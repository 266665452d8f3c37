/*
 * Maps QxJobForm to JobFormModel and back, taking the form description from the linked QxForm when
 * reading.
 */
using mellevan.web.shared.models.Jobs;
using mellevan.shared.repositories.models;
using core.extensions.Mapping;

namespace mellevan.web.shared.contracts.profiles;

public class JobFormModelProfile : ModelProfileBase
{
    /// <summary>
    /// When writing, the QxForm, Job and QxAudit references are ignored, so the model supplies only
    /// the entity's own fields.
    /// </summary>
    public JobFormModelProfile()
    {
        //
        // Read mappings
        //
        CreateMap<QxJobForm, JobFormModel>()
            .ForMember(dest => dest.FormDescription, opt => opt.MapFrom(src => src.QxForm.Description));

        //
        // Write mappings
        //
        CreateMap<JobFormModel, QxJobForm>()
            .Ignore(dest => dest.QxForm)
            .Ignore(dest => dest.Job)
            .Ignore(dest => dest.QxAudit);
    }
}
