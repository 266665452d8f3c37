/*
 * Serves assets over code-first gRPC: Program maps this class because it implements a contract
 * interface from the services interfaces namespace, and requires sign-in for it. Each call reads
 * entities from AxAssetRepository, maps them to a list of AxAssetModel with AutoMapper and wraps
 * that list in a new AxAssetResponseModel.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.AxAssets;
using mellevan.web.shared.models.AxAssets;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// The web user's assets, all or by customer and site, from AxAssetRepository.
    /// </summary>
    public class AxAssetService : IAxAssetServiceContract
    {
        /// <summary>
        /// Injected as the concrete class, which resolves because Program registers each matching
        /// Repository class as itself as well as under its interfaces.
        /// </summary>
        private readonly AxAssetRepository _axAssetRepository;
        private readonly IMapper _mapper;

        public AxAssetService(AxAssetRepository axAssetRepository, IMapper mapper) =>
            (_axAssetRepository, _mapper) = (axAssetRepository, mapper);

        public async Task<AxAssetResponseModel> GetAxAssetsByWebUserAsync(AxAssetByWebUserRequestModel axAssetByWebUserRequestModel) =>
            new AxAssetResponseModel { AxAssets = _mapper.Map<List<AxAssetModel>>(await _axAssetRepository.GetAllByWebUserAsync(axAssetByWebUserRequestModel.WebUserId)) };

        /// <summary>
        /// Passes the request's web user, customer and site identifiers on to the repository
        /// unchanged.
        /// </summary>
        public async Task<AxAssetResponseModel> GetAxAssetsByCustomerSiteWebUserAsync(AxAssetByCustomerSiteWebUserRequestModel axAssetByCustomerSiteWebUserRequestModel) =>
            new AxAssetResponseModel { AxAssets = _mapper.Map<List<AxAssetModel>>(await _axAssetRepository.GetAllByCustomerSiteWebUserAsync(axAssetByCustomerSiteWebUserRequestModel.WebUserId, axAssetByCustomerSiteWebUserRequestModel.CustomerId, axAssetByCustomerSiteWebUserRequestModel.SiteId)) };
    }
}
