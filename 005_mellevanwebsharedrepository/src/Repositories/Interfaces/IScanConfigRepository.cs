using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IScanConfigRepository
{
    Task<IList<ScanConfig>> GetAllAsync();
    Task<ScanConfig> GetByIdAsync(Guid id);
}
