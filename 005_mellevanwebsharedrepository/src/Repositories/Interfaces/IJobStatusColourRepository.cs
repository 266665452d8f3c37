using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobStatusColourRepository
{
    Task<IList<JobStatusColor>> GetAllAsync();
    Task InsertAsync(JobStatusColor entity);
    Task InsertAsync(IEnumerable<JobStatusColor> entities);
    Task UpdateAsync(JobStatusColor entity);
    Task<JobStatusColor> GetByIdAsync(int id);
    Task DeleteAsync(JobStatusColor entity);
    Task DeleteAsync(int id);
}
