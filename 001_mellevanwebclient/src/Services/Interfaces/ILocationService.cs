/*
 * Declares location lookups, all or cascading from site ids with an optional locationId, plus a
 * script-callable reference.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services.Interfaces;

public interface ILocationService
{
    DotNetObjectReference<LocationService> CreateDotNetReference();
    Task<IList<LocationModel>> GetAsync();
    Task<IList<LocationModel>> GetCascadingAsync(IList<Guid> siteIds, string locationId = null);
}
