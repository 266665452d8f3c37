/*
 * Asset lookups by web user, optionally narrowed by customer and site, plus a .NET reference that
 * JavaScript can call.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.AxAssets;

namespace mellevan.web.client.Services.Interfaces;

public interface IAxAssetService
{
    public DotNetObjectReference<AxAssetService> CreateDotNetReference();

    Task<IList<AxAssetModel>?> GetAxAssetByWebUserAsync();
    Task<IList<AxAssetModel>?> GetAxAssetByCustomerSiteWebUserAsync(Guid? customerId, Guid? siteId);
}
