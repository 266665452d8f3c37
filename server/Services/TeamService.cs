/*
 * Returns the teams for a web user. It passes the request's WebUserId and TeamId to the repository
 * and maps the rows by AutoMapper into TeamModel items in a TeamResponseModel.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.Teams;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// The web user's teams (or one of them) from TeamRepository.
    /// </summary>
    public class TeamService : ITeamServiceContract
    {
        private readonly ITeamRepository _teamRepository;
        private readonly IMapper _mapper;

        public TeamService(ITeamRepository teamRepository, IMapper mapper) =>
            (_teamRepository, _mapper) = (teamRepository, mapper);

        /// <summary>
        /// Both WebUserId and TeamId are forwarded together. Any narrowing they cause, including
        /// for an empty TeamId, is decided by the repository.
        /// </summary>
        public async Task<TeamResponseModel> GetAllByWebUserAsync(TeamRequestModel teamRequestModel) =>
            new TeamResponseModel { Teams = _mapper.Map<List<TeamModel>>(await _teamRepository.GetAllByWebUserAndIdentifierAsync(teamRequestModel.WebUserId, teamRequestModel.TeamId)) };
    }
}
