/*
 * Declares a product fetch taking five nullable ids: customer, site, job invoice line, quote line,
 * invoice line.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.Products;

namespace mellevan.web.client.Services.Interfaces;

public interface IProductService
{
    DotNetObjectReference<ProductService> CreateDotNetReference();
    Task<IList<ProductModel>> GetAsync(Guid? customerId, Guid? siteId, Guid? jobInvoiceLineId, Guid? quoteLineId,
        Guid? invoiceLineId);
}
