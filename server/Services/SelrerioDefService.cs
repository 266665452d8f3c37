/*
 * Reads all SelrerioDef rows from the repository and returns them wrapped in a
 * SelrerioDefResponseModel, mapped by AutoMapper into SelrerioDefModel items.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.SelrerioDefs;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// Defs from SelrerioDefRepository.
    /// </summary>
    public class SelrerioDefService : ISelrerioDefServiceContract
    {
        private readonly ISelrerioDefRepository _selrerioDefRepository;
        private readonly IMapper _mapper;

        public SelrerioDefService(ISelrerioDefRepository selrerioDefRepository, IMapper mapper) =>
            (_selrerioDefRepository, _mapper) = (selrerioDefRepository, mapper);

        /// <summary>
        /// No filter or paging is applied, so the response holds whatever the repository's
        /// GetAllAsync returns.
        /// </summary>
        public async Task<SelrerioDefResponseModel> GetSelrerioDefs() =>
            new SelrerioDefResponseModel { SelrerioDefs = _mapper.Map<List<SelrerioDefModel>>(await _selrerioDefRepository.GetAllAsync()) };
    }
}
