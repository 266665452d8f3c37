/*
 * Serves asset statuses over code-first gRPC. Each call reads every status the repository returns,
 * maps them to AxAssetStatusModel with AutoMapper and wraps the list in a response.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.AxAssetStatuses;
using mellevan.web.shared.models.AxAssets.AxAssetStatuses;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// Asset statuses from AxAssetStatusRepository.
    /// </summary>
    public class AxAssetStatusService : IAxAssetStatusServiceContract
    {
        /// <summary>
        /// Taken through its interface, which Program registers against the same class that serves
        /// as itself.
        /// </summary>
        private readonly IAxAssetStatusRepository _axAssetStatusRepository;
        private readonly IMapper _mapper;

        public AxAssetStatusService(IAxAssetStatusRepository axAssetStatusRepository, IMapper mapper) =>
            (_axAssetStatusRepository, _mapper) = (axAssetStatusRepository, mapper);

        public async Task<AxAssetStatusResponseModel> GetAxAssetStatusesAsync() =>
            new AxAssetStatusResponseModel { AxAssetStatuses = _mapper.Map<List<AxAssetStatusModel>>(await _axAssetStatusRepository.GetAllAsync()) };
    }
}
