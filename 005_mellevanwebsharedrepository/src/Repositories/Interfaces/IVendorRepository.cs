using core.repositories.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

/// <summary>
/// <inheritdoc cref="IVendorRepository"/>
/// </summary>
public interface IVendorRepository :
    IRepositoryRead<Vendor, Guid>,
    IRepositoryCreate<Vendor>,
    IRepositoryUpdate<Vendor>,
    IRepositoryDelete<Vendor, Guid>,
    IRepositoryCreateReadUpdateDelete<Vendor, Guid>
{
    /// <summary>
    /// Get <see cref="Vendor" /> List using the WebUserId
    /// </summary>
    /// <param name="webUserId">The id of the <see cref="WebUser" />.</param>
    Task<IList<Vendor>> GetVendors(Guid? webUserId);

    /// <summary>
    /// Gets the vendor product list for the web user id.
    /// </summary>
    /// <param name="webUserId">The webUserId is the <see cref="Guid" /> of the webUser.</param>
    /// <param name="customerId">The customer Id, we will return the vendorProducts associated to this customer only</param>
    /// <param name="siteId">The site Id, we will return the vendorProducts associated to this site only</param>
    /// <param name="productId">The product Id, we will return the vendorProducts associated to this product only</param>
    Task<IList<VendorProduct>> GetVendorProducts(Guid? webUserId, Guid? customerId, Guid? siteId, Guid? productId);
}
