using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobEngineerRoleRepository
{
    Task<IList<JobEngineerRole>> GetAllAsync();
    Task InsertAsync(JobEngineerRole jobEngineerRole);
    Task DeleteAsync(JobEngineerRole jobEngineerRole);
}
