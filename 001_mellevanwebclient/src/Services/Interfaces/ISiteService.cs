/*
 * Declares site lookups, all or cascading from customer ids with an optional siteId, plus a
 * script-callable reference.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services.Interfaces;

public interface ISiteService
{
    DotNetObjectReference<SiteService> CreateDotNetReference();
    Task<IList<SiteModel>> GetAsync();
    Task<IList<SiteModel>> GetCascadingAsync(IList<Guid> customerIds, string siteId = null);
}
