/*
 * Returns a web user's sites, either all of them or a cascading selection narrowed by customer
 * identifiers and a site identifier. Repository rows are mapped by AutoMapper into SiteModel items
 * inside a SiteResponseModel.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.Sites;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// The web user's sites, all or by customers, from SiteRepository.
    /// </summary>
    public class SiteService : ISiteServiceContract
    {
        private readonly ISiteRepository _siteRepository;
        private readonly IMapper _mapper;

        public SiteService(ISiteRepository siteRepository, IMapper mapper) =>
            (_siteRepository, _mapper) = (siteRepository, mapper);

        public async Task<SiteResponseModel> GetAllByWebUserAsync(SiteGetAllRequestModel siteGetAllRequestModel) =>
            new SiteResponseModel { Sites = _mapper.Map<List<SiteModel>>(await _siteRepository.GetAllByWebUserAsync(siteGetAllRequestModel.WebUserId)) };

        /// <summary>
        /// A null CustomerIds is replaced by an empty list, so the repository is always handed a
        /// list. What an empty list matches, and how SiteId narrows the result, is decided by the
        /// repository.
        /// </summary>
        public async Task<SiteResponseModel> GetCascadingAsync(SiteGetCascadingRequestModel siteGetCascadingRequestModel) =>
            new SiteResponseModel { Sites = _mapper.Map<List<SiteModel>>(await _siteRepository.GetByCustomerIdsAndSiteIdAsync(siteGetCascadingRequestModel.WebUserId, siteGetCascadingRequestModel.CustomerIds ?? new List<Guid>(), siteGetCascadingRequestModel.SiteId)) };
    }
}
