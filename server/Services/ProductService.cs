/*
 * Fetches the products that match a request and maps them by AutoMapper into ProductModel items.
 * Six request fields go to the repository's GetProducts: the web user, customer, site, job invoice
 * line, quote line and invoice line identifiers.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.Products;
using mellevan.web.shared.models.Products;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// Products for a web user, customer, site or line, from ProductRepository.
    /// </summary>
    public class ProductService : IProductServiceContract
    {
        private readonly IProductRepository _productRepository;
        private readonly IMapper _mapper;

        public ProductService(IProductRepository productRepository, IMapper mapper) =>
            (_productRepository, _mapper) = (productRepository, mapper);

        /// <summary>
        /// The arguments are passed in that fixed order, which must keep matching the repository
        /// method's parameters. How empty identifiers narrow the result is decided by the
        /// repository.
        /// </summary>
        public async Task<ProductResponseModel> GetProducts(ProductRequestModel productRequestModel) =>
            new ProductResponseModel { Products = _mapper.Map<List<ProductModel>>(await _productRepository.GetProducts(productRequestModel.WebUserId, productRequestModel.CustomerId, productRequestModel.SiteId, productRequestModel.JobInvoiceLineId, productRequestModel.QuoteLineId, productRequestModel.InvoiceLineId)) };
    }
}
