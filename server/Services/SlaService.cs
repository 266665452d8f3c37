/*
 * Returns service level agreements from the repository, either every one or those linked to given
 * contract identifiers. They are mapped by AutoMapper into SlaModel items within a
 * SlaResponseModel.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.Slas;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// SLAs, all or by contracts, from SlaRepository.
    /// </summary>
    public class SlaService : ISlaServiceContract
    {
        private readonly ISlaRepository _slaRepository;
        private readonly IMapper _mapper;

        public SlaService(ISlaRepository slaRepository, IMapper mapper) =>
            (_slaRepository, _mapper) = (slaRepository, mapper);

        public async Task<SlaResponseModel> GetAllAsync() =>
            new SlaResponseModel { Slas = _mapper.Map<List<SlaModel>>(await _slaRepository.GetAllAsync()) };

        /// <summary>
        /// A null contractIds becomes an empty list before the call, so the repository is always
        /// handed a list. For example, passing null queries with zero contract identifiers.
        /// </summary>
        public async Task<SlaResponseModel> GetByContractIdsAsync(IList<Guid> contractIds) =>
            new SlaResponseModel { Slas = _mapper.Map<List<SlaModel>>(await _slaRepository.GetByContractIdsAsync(contractIds ?? new List<Guid>())) };
    }
}
