/*
 * Looks up engineers for a web user, optionally one engineer, and maps the repository result into
 * EngineerModel items. It depends on the concrete EngineerRepository class rather than on an
 * interface.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.Engineers;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// The web user's engineers (or one of them) from EngineerRepository.
    /// </summary>
    public class EngineerService : IEngineerServiceContract
    {
        private readonly EngineerRepository _engineerRepository;
        private readonly IMapper _mapper;

        public EngineerService(EngineerRepository engineerRepository, IMapper mapper) =>
            (_engineerRepository, _mapper) = (engineerRepository, mapper);

        /// <summary>
        /// Whose engineers are listed follows the request's WebUserId and EngineerId; the signed-in
        /// user is not consulted in this method.
        /// </summary>
        public async Task<EngineerResponseModel> GetAllByWebUserAsync(EngineerRequestModel engineerRequestModel) =>
            new EngineerResponseModel { Engineers = _mapper.Map<List<EngineerModel>>(await _engineerRepository.GetAllByWebUserAndIdentifierAsync(engineerRequestModel.WebUserId, engineerRequestModel.EngineerId)) };
    }
}
