/*
 * Converts JobIssue records to JobIssueModel and back, renaming the ID-suffixed keys to
 * Id-suffixed ones on read and reversing that on write.
 */
using mellevan.web.shared.models.Jobs;
using mellevan.shared.repositories.models;
using core.extensions.Mapping;

namespace mellevan.web.shared.contracts.profiles;

public class JobIssueModelProfile : ModelProfileBase
{
    /// <summary>
    /// The write map repeats the read map's key renames in reverse and also ignores the Jobs
    /// collection and the JobCategory reference.
    /// </summary>
    public JobIssueModelProfile()
    {
        //
        // Read mappings
        //
        CreateMap<JobIssue, JobIssueModel>()
            .ForMember(dest => dest.JobIssueId, opt => opt.MapFrom(src => src.JobIssueID))
            .ForMember(dest => dest.JobCategoryId, opt => opt.MapFrom(src => src.JobCategoryID));

        //
        // Write mappings
        //
        CreateMap<JobIssueModel, JobIssue>()
            .ForMember(dest => dest.JobIssueID, opt => opt.MapFrom(src => src.JobIssueId))
            .ForMember(dest => dest.JobCategoryID, opt => opt.MapFrom(src => src.JobCategoryId))
            .Ignore(dest => dest.Jobs)
            .Ignore(dest => dest.JobCategory);
    }
}
