/*
 * Depot-scoped location CRUD, plus fetching locations for a set of site ids on behalf of a web
 * user, with an optional location id.
 */
using core.repositories.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface ILocationRepository :
    IRepositoryDepotisedCreateReadUpdateDelete<Location, Guid>
{
    Task<IList<Location>> GetBySiteIdsAsync(Guid webUserId, IEnumerable<Guid> siteIds, Guid? locationId);
}
