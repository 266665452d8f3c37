using core.repositories.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

/// <summary>
/// <inheritdoc cref="ISiteRepository"/>
/// </summary>
public interface ISiteRepository :
    IRepositoryDepotisedRead<Site, Guid>,
    IRepositoryCreate<Site>,
    IRepositoryUpdate<Site>,
    IRepositoryDelete<Site, Guid>,
    IRepositoryDepotisedCreateReadUpdateDelete<Site, Guid>
{
    /// <summary>
    /// Get Sites using CustomerIds and WebUserId
    /// </summary>
    /// <param name="webUserId">The id of the <see cref="WebUser"/>.</param>
    /// <param name="customerIds">The list of customer ids.</param>
    /// <param name="siteId">The id of <see cref="Site"/>.</param>
    Task<IList<Site>> GetByCustomerIdsAndSiteIdAsync(Guid webUserId, IEnumerable<Guid> customerIds, Guid? siteId);
}
