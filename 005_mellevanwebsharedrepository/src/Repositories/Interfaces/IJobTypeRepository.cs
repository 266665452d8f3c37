using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobTypeRepository
{
    Task<IList<JobType>> GetAllAsync();
    Task<JobType> GetByIdAsync(int id);
    Task InsertAsync(JobType jobType);
    Task DeleteAsync(int jobTypeId);
    Task DeleteAsync(JobType jobType);
}
