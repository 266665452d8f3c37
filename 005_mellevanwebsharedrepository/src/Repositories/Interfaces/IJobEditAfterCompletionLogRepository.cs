/*
 * Its one member, DeleteByJobIdAsync, takes a job id and returns a plain Task.
 */
namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobEditAfterCompletionLogRepository
{
    Task DeleteByJobIdAsync(Guid jobId);
}
