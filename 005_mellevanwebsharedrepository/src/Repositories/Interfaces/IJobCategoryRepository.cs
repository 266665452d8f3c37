using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobCategoryRepository
{
    Task<IList<JobCategory>> GetAllAsync();
    Task<JobCategory> GetByIdAsync(Guid id);
    Task UpdateAsync(JobCategory jobCategory);
    Task InsertAsync(JobCategory jobCategory);
    Task DeleteAsync(Guid jobCategoryId);
    Task DeleteAsync(JobCategory jobCategory);
}
