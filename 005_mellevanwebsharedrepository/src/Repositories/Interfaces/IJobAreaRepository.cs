using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobAreaRepository
{
    Task<System.Collections.Generic.IList<JobArea>> GetAllAsync();
    Task<JobArea> GetByIdAsync(Guid id);
    Task InsertAsync(JobArea jobArea);
    Task DeleteAsync(Guid jobAreaId);
    Task DeleteAsync(JobArea jobArea);
}
