/*
 * Answers contract queries by awaiting a repository read and handing the result to AutoMapper,
 * which turns it into a list of ContractModel inside a ContractResponseModel. Both methods follow
 * this one path and keep no state between calls beyond the two injected collaborators.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.Contracts;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// Contracts, all or by customers, from ContractRepository.
    /// </summary>
    public class ContractService : IContractServiceContract
    {
        private readonly ContractRepository _contractRepository;
        private readonly IMapper _mapper;

        public ContractService(ContractRepository contractRepository, IMapper mapper) =>
            (_contractRepository, _mapper) = (contractRepository, mapper);

        public async Task<ContractResponseModel> GetAllAsync() =>
            new ContractResponseModel { Contracts = _mapper.Map<List<ContractModel>>(await _contractRepository.GetAllAsync()) };

        /// <summary>
        /// A null customerIds list is swapped for an empty list before the call, so the repository
        /// never receives null from here.
        /// </summary>
        public async Task<ContractResponseModel> GetByCustomerIdsAsync(IList<Guid> customerIds) =>
            new ContractResponseModel { Contracts = _mapper.Map<List<ContractModel>>(await _contractRepository.GetByCustomerIdsAsync(customerIds ?? new List<Guid>())) };
    }
}
