/*
 * Loads vendors, and vendor products filtered by optional customer, site and product ids, for the
 * signed-in web user through VendorServiceClient. Both methods read the user id from the
 * authentication state and hand it to the client. They then dispose the client and log, then
 * rethrow, any failure.
 */
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;

using mellevan.web.client.Extensions.Authentication;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.models.Vendors;

namespace mellevan.web.client.Services;

public class VendorService : ServiceBase<VendorService>, IVendorService
{
    public VendorService(IServiceProvider serviceProvider, ILogger<VendorService> logger, AuthenticationStateProvider authenticationStateProvider) : base(serviceProvider, logger, authenticationStateProvider)
    {
    }

    public DotNetObjectReference<VendorService> CreateDotNetReference()
    {
        return DotNetObjectReference.Create(this);
    }

    [JSInvokable]
    public async Task<IList<VendorModel>> GetAsync()
    {
        try
        {
            var webUserId = await AuthenticationStateProvider.GetWebUserId();

            using var serviceContract = await GetServiceContractAsync<Clients.VendorServiceClient>();
            // The id is passed just as GetWebUserId returned it, without reading .Value, so the
            // client receives it whether or not it holds a value.
            return await serviceContract.GetAsync(webUserId);
        }
        catch (Exception ex)
        {
            Logger.LogError(ex.Message);
            throw;
        }
    }

    [JSInvokable]
    public async Task<IList<VendorProductModel>> GetVendorProductsAsync(Guid? customerId, Guid? siteId, Guid? productId)
    {
        try
        {
            var webUserId = await AuthenticationStateProvider.GetWebUserId();

            using var serviceContract = await GetServiceContractAsync<Clients.VendorServiceClient>();
            // Null filter ids are forwarded as null.
            return await serviceContract.GetVendorProductsAsync(webUserId, customerId, siteId, productId);
        }
        catch (Exception ex)
        {
            Logger.LogError(ex.Message);
            throw;
        }
    }
}
