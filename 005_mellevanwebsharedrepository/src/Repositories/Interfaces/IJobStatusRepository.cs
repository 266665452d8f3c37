using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobStatusRepository
{
    Task<IList<JobStatus>> GetAllAsync();
    Task<JobStatus> GetByIdAsync(int id);
    Task InsertAsync(JobStatus jobStatus);
    Task DeleteAsync(int jobStatusId);
    Task DeleteAsync(JobStatus jobStatus);
}
