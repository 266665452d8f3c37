/*
 * Declares a vendor list fetch and a vendor product fetch filtered by nullable customer, site and
 * product ids.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.Vendors;

namespace mellevan.web.client.Services.Interfaces;

public interface IVendorService
{
    DotNetObjectReference<VendorService> CreateDotNetReference();
    Task<IList<VendorModel>> GetAsync();
    Task<IList<VendorProductModel>> GetVendorProductsAsync(Guid? customerId, Guid? siteId, Guid? productId);
}
