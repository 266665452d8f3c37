using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface ISiteFormAuditIntervalRepository
{
    Task<IList<SiteFormAuditInterval>> GetAllAsync();
    Task<SiteFormAuditInterval?> GetByIdAsync(Guid id);
}
