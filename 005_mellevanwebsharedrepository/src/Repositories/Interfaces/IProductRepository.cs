using core.repositories.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

/// <summary>
/// <inheritdoc cref="IProductRepository"/>
/// </summary>
public interface IProductRepository :
    IRepositoryRead<Product, Guid>,
    IRepositoryCreate<Product>,
    IRepositoryUpdate<Product>,
    IRepositoryDelete<Product, Guid>,
    IRepositoryCreateReadUpdateDelete<Product, Guid>
{
    /// <summary>
    /// Get <see cref="Product" /> List using the WebUserId and CustomerId or sitId or jobInvoiceLineId
    /// </summary>
    /// <param name="webUserId">The id of the <see cref="WebUser" />.</param>
    /// <param name="customerId">The id of the <see cref="Customer" />.</param>
    /// <param name="siteId">The id of the <see cref="Site" />.</param>
    /// <param name="jobInvoiceLineId">The id of the <see cref="JobInvoiceLine" />.</param>
    /// <param name="quoteLineId">(Nullable) The id of the <see cref="QuoteLine" />.</param>
    /// <param name="invoiceLineId">(Nullable) The id of the <see cref="InvoiceLine" />.</param>
    Task<IList<Product>> GetProducts(Guid? webUserId, Guid? customerId, Guid? siteId,
        Guid? jobInvoiceLineId = null, Guid? quoteLineId = null, Guid? invoiceLineId = null);
}
