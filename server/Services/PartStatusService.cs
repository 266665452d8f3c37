/*
 * Reads every part status from the repository and returns them inside a PartStatusResponseModel,
 * mapped by AutoMapper into PartStatusModel items, with no filtering or caching.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.PartStatuses;
using mellevan.web.shared.models.PartStatuses;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// Part statuses from PartStatusRepository.
    /// </summary>
    public class PartStatusService : IPartStatusServiceContract
    {
        private readonly IPartStatusRepository _partStatusRepository;
        private readonly IMapper _mapper;

        public PartStatusService(IPartStatusRepository partStatusRepository, IMapper mapper) =>
            (_partStatusRepository, _mapper) = (partStatusRepository, mapper);

        /// <summary>
        /// The repository call is awaited first and the whole result is mapped to a list in one
        /// step. Repository errors are not caught and reach the caller unchanged.
        /// </summary>
        public async Task<PartStatusResponseModel> GetPartStatuses() =>
            new PartStatusResponseModel { PartStatuses = _mapper.Map<List<PartStatusModel>>(await _partStatusRepository.GetAllAsync()) };
    }
}
