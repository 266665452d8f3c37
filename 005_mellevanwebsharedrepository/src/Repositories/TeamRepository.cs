/*
 * Reads and writes teams through the shared data connection. Per-user lists are narrowed to the
 * engineer identifiers that GetWebUserEngineerIds returns for the user, matched through
 * team-engineer links. GetAllByWebUserAsync is the same query with no id. GetByIdAsync applies no
 * user filter and feeds the delete-by-id path.
 */
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;
using LinqToDB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.Repositories
{
    public class TeamRepository : BaseAppRepository<Team>, ITeamRepository
    {
        public TeamRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
        {
        }

        public async Task<IList<Team>> GetAllAsync()
        {
            return await _appDataConnection.Teams.ToListAsync();
        }

        public async Task<Team> GetByIdAsync(Guid id)
        {
            // Returns null when no team has that identifier.
            return await _appDataConnection.Teams.FirstOrDefaultAsync(team => team.TeamID == id);
        }

        public async Task<IEnumerable<Team>> GetAllByWebUserAsync(Guid? webUserId)
        {
            // Passing a null id removes the id test, so every team linked to the user comes back.
            return await GetAllByWebUserAndIdentifierAsync(webUserId, null);
        }

        public async Task InsertAsync(Team team)
        {
            await _appDataConnection.InsertAsync(team);
        }

        public async Task UpdateAsync(Team team)
        {
            await _appDataConnection.UpdateAsync(team);
        }

        public async Task DeleteAsync(Team team)
        {
            await _appDataConnection.DeleteAsync(team);
        }

        public async Task DeleteAsync(Guid id)
        {
            var team = await GetByIdAsync(id);

            await DeleteAsync(team);
        }

        public async Task<IEnumerable<Team>> GetAllByWebUserAndIdentifierAsync(Guid? webUserId, Guid? id)
        {
            // A team is the user's when it holds an engineer whose PDA user is in one of the
            // user's depots; with an id, only that team among them.
            var engineerIds = GetWebUserEngineerIds(webUserId);

            // The Any becomes a correlated subquery, so a team with no team-engineer rows is never
            // returned, and a team with several matching engineers still appears once.
            return await _appDataConnection.Teams
                .Where(team => (id == null || team.TeamID == id) && _appDataConnection.TeamEngineers.Any(teamEngineer => teamEngineer.TeamID == team.TeamID && engineerIds.Contains(teamEngineer.EngineerID)))
                .ToListAsync();
        }
    }
}
