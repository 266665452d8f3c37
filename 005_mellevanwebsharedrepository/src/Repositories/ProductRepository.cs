/*
 * Reads and writes products through the app data connection held by the base repository. Lookups
 * return every product, one product by id, or the enabled global products sorted for display.
 * Inserts and deletes are passed to the LinqToDB data connection, and deleting by id first loads
 * the product.
 */
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class ProductRepository : BaseAppRepository<Product>, IProductRepository
    {
        public ProductRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
        {

        }
        public async Task<IList<Product>> GetAllAsync()
        {
            var response = await _appDataConnection.Products.ToListAsync();
            return response;
        }

        /// <summary>
        /// The enabled products offered to every customer (IsGlobal), in display order. The
        /// per-customer, per-site and per-line product links this once filtered by are not in the
        /// mapped database, so the customer, site and line ids do not narrow the list.
        /// </summary>
        public async Task<IList<Product>> GetProducts(Guid? webUserId, Guid? customerId, Guid? siteId, Guid? jobInvoiceLineId = null, Guid? quoteLineId = null, Guid? invoiceLineId = null)
        {
            // Ties on DisplayOrder fall back to ProductName, so two products both at order 1 named
            // B and A come out as A then B.
            var response = await _appDataConnection.Products
                                                   .Where(product => product.Enabled && product.IsGlobal)
                                                   .OrderBy(product => product.DisplayOrder)
                                                   .ThenBy(product => product.ProductName)
                                                   .ToListAsync();
            return response;
        }

        public async Task<Product?> GetByIdAsync(Guid productId)
        {
            // Null when no product matches; DeleteAsync(Guid) relies on this to skip ids that do
            // not exist.
            var response  = await _appDataConnection.Products.FirstOrDefaultAsync(product => product.ProductID == productId);
            return response;
        }

        public async Task UpdateAsync(Product product)
        {

        }

        public async Task InsertAsync(Product product)
        {
            await _appDataConnection.InsertAsync(product);
        }

        public async Task DeleteAsync(Guid productId)
        {
            // Loading first sends the delete through DeleteAsync(Product) and turns a missing id
            // into a no-op rather than an error.
            var response = await GetByIdAsync(productId);
            if (response != null)
            {
                await DeleteAsync(response);
            }
        }

        public async Task DeleteAsync(Product product)
        {
            // LinqToDB matches the row to delete by the entity's mapped primary key.
            await _appDataConnection.DeleteAsync(product);
        }
    }
}
