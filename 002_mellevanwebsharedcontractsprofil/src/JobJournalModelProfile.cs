/*
 * Maps JobJournal to JobJournalModel by matching member names alone. The reverse map ignores the
 * Job and SiteOperative references, so the model cannot set them.
 */
using mellevan.web.shared.models.Jobs;
using mellevan.shared.repositories.models;
using core.extensions.Mapping;

namespace mellevan.web.shared.contracts.profiles;

public class JobJournalModelProfile : ModelProfileBase
{
    public JobJournalModelProfile()
    {
        //
        // Read mappings
        //
        CreateMap<JobJournal, JobJournalModel>();

        //
        // Write mappings
        //
        CreateMap<JobJournalModel, JobJournal>()
            .Ignore(dest => dest.Job)
            .Ignore(dest => dest.SiteOperative);
    }
}
