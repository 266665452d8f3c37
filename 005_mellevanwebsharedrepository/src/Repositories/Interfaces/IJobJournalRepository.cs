using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobJournalRepository
{
    Task InsertAsync(JobJournal jobJournal);
    Task DeleteByJobIdAsync(Guid jobId);
    Task DeleteAsync(JobJournal jobJournal);
}
