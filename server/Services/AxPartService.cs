/*
 * Serves parts over code-first gRPC: the call reads from the part repository, maps the result to
 * AxPartModel with AutoMapper and wraps it in a response.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.AxParts;
using mellevan.web.shared.models.AxParts;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// Parts from AxPartRepository.
    /// </summary>
    public class AxPartService : IAxPartServiceContract
    {
        private readonly IAxPartRepository _axPartRepository;
        private readonly IMapper _mapper;

        public AxPartService(IAxPartRepository axPartRepository, IMapper mapper) =>
            (_axPartRepository, _mapper) = (axPartRepository, mapper);

        /// <summary>
        /// Takes no request and applies no filter; it returns whatever GetAllAsync yields, mapped
        /// item by item.
        /// </summary>
        public async Task<AxPartResponseModel> GetAxParts() =>
            new AxPartResponseModel { AxParts = _mapper.Map<List<AxPartModel>>(await _axPartRepository.GetAllAsync()) };
    }
}
