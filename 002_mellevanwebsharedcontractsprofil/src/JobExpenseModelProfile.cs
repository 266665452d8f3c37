/*
 * Defines two-way mappings between the JobExpense entity and JobExpenseModel. Reading flattens the
 * related engineer, expense type and site operative into plain name and description text, and
 * writing copies the model back while leaving those three related objects unset.
 */
using mellevan.web.shared.models.Jobs;
using mellevan.shared.repositories.models;
using core.extensions.Mapping;

namespace mellevan.web.shared.contracts.profiles;

public class JobExpenseModelProfile : ModelProfileBase
{
    /// <summary>
    /// Only the three flattened fields are configured by hand; every other member pairs up by
    /// matching name.
    /// </summary>
    public JobExpenseModelProfile()
    {
        //
        // Read mappings
        //
        CreateMap<JobExpense, JobExpenseModel>()
            .ForMember(dest => dest.EngineerName, opt => opt.MapFrom(src => src.Engineer.EngineerName))
            .ForMember(dest => dest.ExpenseTypeDescription, opt => opt.MapFrom(src => src.ExpenseType.ExpenseDescription))
            .ForMember(dest => dest.SiteOperativeName, opt => opt.MapFrom(src => src.SiteOperative.OperativeName));

        //
        // Write mappings
        //
        CreateMap<JobExpenseModel, JobExpense>()
            .Ignore(dest => dest.Engineer)
            .Ignore(dest => dest.ExpenseType)
            .Ignore(dest => dest.SiteOperative);
    }
}
