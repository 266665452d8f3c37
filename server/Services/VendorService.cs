/*
 * Serves two vendor lookups: vendors for a web user, and vendor products for a web user narrowed
 * by customer, site and product identifiers. Each method forwards the request fields to its own
 * repository call. It then maps the rows by AutoMapper into VendorModel or VendorProductModel
 * items inside its response model.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.Vendors;
using mellevan.web.shared.models.Vendors;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// Vendors and vendor products from VendorRepository (the two procedures).
    /// </summary>
    public class VendorService : IVendorServiceContract
    {
        private readonly IVendorRepository _vendorRepository;
        private readonly IMapper _mapper;

        public VendorService(IVendorRepository vendorRepository, IMapper mapper) =>
            (_vendorRepository, _mapper) = (vendorRepository, mapper);

        public async Task<VendorResponseModel> GetVendors(VendorRequestModel vendorRequestModel) =>
            new VendorResponseModel { Vendors = _mapper.Map<List<VendorModel>>(await _vendorRepository.GetVendors(vendorRequestModel.WebUserId)) };

        /// <summary>
        /// The four identifiers are passed in the order WebUserId, CustomerId, SiteId, ProductId,
        /// which must keep matching the repository method's parameters.
        /// </summary>
        public async Task<VendorProductResponseModel> GetVendorProducts(VendorProductRequestModel vendorProductRequestModel) =>
            new VendorProductResponseModel { VendorProducts = _mapper.Map<List<VendorProductModel>>(await _vendorRepository.GetVendorProducts(vendorProductRequestModel.WebUserId, vendorProductRequestModel.CustomerId, vendorProductRequestModel.SiteId, vendorProductRequestModel.ProductId)) };
    }
}
