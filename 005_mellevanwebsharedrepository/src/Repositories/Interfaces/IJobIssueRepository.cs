using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobIssueRepository
{
    Task<IList<JobIssue>> GetAllAsync();
    Task<JobIssue> GetByIdAsync(Guid id);
    Task InsertAsync(JobIssue jobIssue);
    Task DeleteAsync(Guid jobIssueId);
    Task DeleteAsync(JobIssue jobIssue);
}
