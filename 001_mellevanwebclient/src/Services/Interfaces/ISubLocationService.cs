/*
 * Declares sub-location lookups, all or cascading from location ids with an optional
 * subLocationId, plus a script-callable reference.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services.Interfaces;

public interface ISubLocationService
{
    DotNetObjectReference<SubLocationService> CreateDotNetReference();
    Task<IList<SubLocationModel>> GetAsync();
    Task<IList<SubLocationModel>> GetCascadingAsync(IList<Guid> locationIds, string subLocationId = null);
}
