/*
 * Wraps the vendor service contract. Each method puts its Guid filters into a request model, calls
 * the contract through the base class's ServiceContract, and copies the returned collection into a
 * list. A null response or a null collection gives null, not an empty list, so callers have to
 * handle null.
 */
using mellevan.web.shared.contracts.models.Vendors;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.Vendors;

namespace mellevan.web.client.Clients;

public class VendorServiceClient : ServiceContractClientBase<IVendorServiceContract>
{
    public async Task<IList<VendorModel>?> GetAsync(Guid? webUserId)
    {
        var request = new VendorRequestModel
        {
            WebUserId = webUserId
        };

        var response = await ServiceContract.GetVendors(request);
        return response?.Vendors?.ToList();
    }
    
    public async Task<IList<VendorProductModel>?> GetVendorProductsAsync(Guid? webUserId, Guid? customerId, Guid? siteId, Guid? productId)
    {
        var request = new VendorProductRequestModel
        {
            WebUserId = webUserId,
            CustomerId = customerId,
            SiteId = siteId,
            ProductId = productId
        };

        var response = await ServiceContract.GetVendorProducts(request);
        return response?.VendorProducts?.ToList();
    }
}
