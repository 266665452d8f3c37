using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IQxFormRepository
{
    Task<IEnumerable<QxForm>> GetAllByWebUserAsync(Guid? webUserId);
    Task<IEnumerable<QxForm>> GetAllByCustomerSiteWebUserAsync(Guid webUserId, Guid? customerId, Guid? siteId);
}
