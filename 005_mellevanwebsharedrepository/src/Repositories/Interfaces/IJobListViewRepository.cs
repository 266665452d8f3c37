using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobListViewRepository
{
    Task<IList<JobListView>> GetAllAsync();
    Task<JobListView> GetByIdAsync(Guid id);
}
