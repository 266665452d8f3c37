using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.web.shared.repository.Models;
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
        /// A product is returned only when all three tests hold: one of its customers is linked to
        /// this user with CustomerID equal to customerId, one of its sites is linked to this user
        /// with SiteID equal to siteId, and one of its product-customer rows matches the job
        /// invoice line, quote line or invoice line id.
        /// </summary>
        public async Task<IList<Product>> GetProducts(Guid? webUserId, Guid? customerId, Guid? siteId, Guid? jobInvoiceLineId = null, Guid? quoteLineId = null, Guid? invoiceLineId = null)
        {
            // webUserId.Value and customerId.Value appear inside expressions that are turned into
            // SQL rather than run as .NET code, so a null argument does not throw here the way it
            // would in memory.
            var response = await _appDataConnection.Queryable<Product>(@override: true)
#pragma warning disable CS8604 // Possible null reference argument.
                                                   .LoadWith(product => product.Customers.First(customer => customer.WebUserCustomers
                                                                                                                    .Any(webUserCustomer => webUserCustomer.WebUserID == webUserId.Value)))
#pragma warning restore CS8604 // Possible null reference argument.
                                                   .LoadWith(product => product.Sites.First(customer => customer.WebUserSites
                                                                                                                .Any(webUserSite => webUserSite.WebUserID == webUserId.Value))
#pragma warning disable CS8604 // Possible null reference argument.
                                                                                                                .WebUserSites.Single(webUserSite => webUserSite.WebUserID == webUserId.Value).BusinessSite)
#pragma warning restore CS8604 // Possible null reference argument.
                                                   .LoadWith(product => product.ProductCustomers)
                                                   .LoadWith(product => product.ProductSites)
#pragma warning disable CS8604 // Possible null reference argument.
                                                   .Where(customer => customer.Customers.Any(customer => customer.WebUserCustomers.Any(webUserCustomer => webUserCustomer.WebUserID == webUserId.Value && webUserCustomer.CustomerID == customerId.Value))
                                                                                                       && customer.ProductSites.Any(productSite => productSite.Site.WebUserSites
                                                                                                                                                              .Any(webUserSite => webUserSite.WebUserID == webUserId && webUserSite.SiteID == siteId))
                                                                                                       && customer.ProductCustomers
                                                                                                                  .Any(productCustomer => productCustomer.JobInvoiceLinesProducts
                                                                                                                                                         .Any(jobInvoiceLinesProduct => jobInvoiceLinesProduct.JobInvoiceLineID == jobInvoiceLineId)
#pragma warning restore CS8604 // Possible null reference argument.
                                                                                                                                                         || productCustomer.QuoteLinesProducts
                                                                                                                                                                           .Any(quoteLinesProduct => quoteLinesProduct.QuoteLineID == quoteLineId)
                                                                                                                                                         || productCustomer.InvoiceLinesProducts
                                                                                                                                                                           .Any(quoteLinesProduct => quoteLinesProduct.InvoiceLineID == invoiceLineId)))
                                                   .ToListAsync();
            return response;
        }

        /// <summary>
        /// Yields null when no product has this id.
        /// </summary>
        public async Task<Product?> GetByIdAsync(Guid productId)
        {
            var response  = await _appDataConnection.Products.FirstOrDefaultAsync(product => product.ProductID == productId);
            return response;
        }

        public async Task UpdateAsync(Product product)
        {

        }

        /// <summary>
        /// Writes the product through the app connection; no validation or duplicate check happens
        /// first.
        /// </summary>
        public async Task InsertAsync(Product product)
        {
            await _appDataConnection.InsertAsync(product);
        }

        /// <summary>
        /// An id that matches no product is ignored, so deleting twice succeeds quietly.
        /// </summary>
        public async Task DeleteAsync(Guid productId)
        {
            var response = await GetByIdAsync(productId);
            if (response != null)
            {
                await DeleteAsync(response);
            }
        }

        /// <summary>
        /// The row to delete is found from the passed entity, so the product needs its key set.
        /// </summary>
        public async Task DeleteAsync(Product product)
        {
            await _appDataConnection.DeleteAsync(product);
        }
    }
}
