/*
 * Lists locations for a web user in two ways: all of the user's locations, or a cascading lookup
 * narrowed by site ids and a location id. Both take the user id from the request model and map the
 * repository result into LocationModel items.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.Locations;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// The web user's locations, all or by sites, from LocationRepository.
    /// </summary>
    public class LocationService : ILocationServiceContract
    {
        private readonly ILocationRepository _locationRepository;
        private readonly IMapper _mapper;

        public LocationService(ILocationRepository locationRepository, IMapper mapper) =>
            (_locationRepository, _mapper) = (locationRepository, mapper);

        /// <summary>
        /// Only WebUserId is read from the request; the signed-in user is not consulted here.
        /// </summary>
        public async Task<LocationResponseModel> GetAllByWebUserAsync(LocationGetAllRequestModel locationGetAllRequestModel) =>
            new LocationResponseModel { Locations = _mapper.Map<List<LocationModel>>(await _locationRepository.GetAllByWebUserAsync(locationGetAllRequestModel.WebUserId)) };

        /// <summary>
        /// A null SiteIds list is replaced by an empty list before the call. What an empty site
        /// list and the LocationId select is decided by the repository.
        /// </summary>
        public async Task<LocationResponseModel> GetCascadingAsync(LocationGetCascadingRequestModel locationGetCascadingRequestModel) =>
            new LocationResponseModel { Locations = _mapper.Map<List<LocationModel>>(await _locationRepository.GetBySiteIdsAsync(locationGetCascadingRequestModel.WebUserId, locationGetCascadingRequestModel.SiteIds ?? new List<Guid>(), locationGetCascadingRequestModel.LocationId)) };
    }
}
