using core.repositories.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

/// <summary>
/// <inheritdoc cref="ISubLocationRepository"/>
/// </summary>
public interface ISubLocationRepository :
    IRepositoryDepotisedRead<SubLocation, Guid>,
    IRepositoryCreate<SubLocation>,
    IRepositoryUpdate<SubLocation>,
    IRepositoryDelete<SubLocation, Guid>,
    IRepositoryDepotisedCreateReadUpdateDelete<SubLocation, Guid>
{
    /// <summary>
    /// Get SubLocations using LocationIds and WebUserId
    /// </summary>
    /// <param name="webUserId">The id of the <see cref="WebUser"/>.</param>
    /// <param name="locationIds">The list of location ids.</param>
    /// <param name="subLocationId">The id of <see cref="SubLocation"/>.</param>
    Task<IList<SubLocation>> GetByLocationIdsAsync(Guid webUserId, IEnumerable<Guid> locationIds, Guid? subLocationId);
}
