using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobEditAfterCompletionLogRepository
{
    Task InsertAsync(JobEditAfterCompletionLog jobEditAfterCompletionLog);
    Task DeleteByJobIdAsync(Guid jobId);
    Task DeleteAsync(JobEditAfterCompletionLog jobEditAfterCompletionLog);
}
