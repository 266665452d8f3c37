/*
 * Returns a web user's sub-locations, either all of them or a cascading set filtered by parent
 * location identifiers and a sub-location identifier. Repository rows are mapped by AutoMapper
 * into SubLocationModel items inside a SubLocationResponseModel. Both methods use the same
 * repository and mapper and keep no state between calls.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.SubLocations;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// The web user's sub-locations, all or by locations, from SubLocationRepository.
    /// </summary>
    public class SubLocationService : ISubLocationServiceContract
    {
        private readonly ISubLocationRepository _subLocationRepository;
        private readonly IMapper _mapper;

        public SubLocationService(ISubLocationRepository subLocationRepository, IMapper mapper) =>
            (_subLocationRepository, _mapper) = (subLocationRepository, mapper);

        public async Task<SubLocationResponseModel> GetAllByWebUserAsync(SubLocationGetAllRequestModel subLocationGetAllRequestModel) =>
            new SubLocationResponseModel { SubLocations = _mapper.Map<List<SubLocationModel>>(await _subLocationRepository.GetAllByWebUserAsync(subLocationGetAllRequestModel.WebUserId)) };

        /// <summary>
        /// A null LocationIds list is swapped for an empty one, so the repository always receives a
        /// list. The web user, the locations and SubLocationId are passed to the repository in that
        /// order.
        /// </summary>
        public async Task<SubLocationResponseModel> GetCascadingAsync(SubLocationCascadingRequestModel subLocationCascadingRequestModel) =>
            new SubLocationResponseModel { SubLocations = _mapper.Map<List<SubLocationModel>>(await _subLocationRepository.GetByLocationIdsAsync(subLocationCascadingRequestModel.WebUserId, subLocationCascadingRequestModel.LocationIds ?? new List<Guid>(), subLocationCascadingRequestModel.SubLocationId)) };
    }
}
