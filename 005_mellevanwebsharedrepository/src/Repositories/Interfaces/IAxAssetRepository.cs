using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IAxAssetRepository
{
    Task<IEnumerable<AxAsset>> GetAllByWebUserAsync(Guid? webUserId);
    Task<IEnumerable<AxAsset>> GetAllByCustomerSiteWebUserAsync(Guid webUserId, Guid? customerId, Guid? siteId);
}
