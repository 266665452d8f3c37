/*
 * Packs six optional identifiers into a product request, sends it through the service contract's
 * GetProducts call and returns the products as a list.
 */
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.contracts.models.Products;
using mellevan.web.shared.models.Products;

namespace mellevan.web.client.Clients;

public class ProductServiceClient
    : ServiceContractClientBase<IProductServiceContract>
{
    public async Task<IList<ProductModel>> GetAsync(Guid? webUserId, Guid? customerId, Guid? siteId, Guid? jobInvoiceLineId, Guid? quoteLineId, Guid? invoiceLineId)
    {
        // Each identifier is copied as given, so any null argument is passed on to the service as
        // null.
        var productRequestModel = new ProductRequestModel
        {
            WebUserId = webUserId,
            CustomerId = customerId,
            SiteId = siteId,
            JobInvoiceLineId = jobInvoiceLineId,
            QuoteLineId = quoteLineId,
            InvoiceLineId = invoiceLineId
        };

        var response = await ServiceContract.GetProducts(productRequestModel);

        // Null when the response or its product collection is null; otherwise a new list.
        var productModels = response?.Products?.ToList();

        return productModels ?? null;
    }
}
