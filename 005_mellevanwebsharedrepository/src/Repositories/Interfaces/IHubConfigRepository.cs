using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IHubConfigRepository
{
    Task<IList<HubConfig>> GetAllAsync();
    Task<HubConfig> GetByIdAsync(Guid id);
    Task UpdateAsync(HubConfig hubConfig);
    Task InsertAsync(HubConfig hubConfig);
    Task DeleteAsync(Guid hubConfigId);
    Task DeleteAsync(HubConfig hubConfig);
}
