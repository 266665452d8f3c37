using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.web.shared.repository.Models;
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
            var team = _appDataConnection.Teams.FirstOrDefaultAsync(team => team.TeamID == id);

            return await team;
        }

        public async Task<IEnumerable<Team>> GetAllByWebUserAsync(Guid? webUserId)
        {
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

        /// <summary>
        /// GetByIdAsync returns null for an unknown id and that null is passed on to the delete
        /// unchecked.
        /// </summary>
        public async Task DeleteAsync(Guid id)
        {
            var team = await GetByIdAsync(id);

            await DeleteAsync(team);
        }

        public async Task<IEnumerable<Team>> GetAllByWebUserAndIdentifierAsync(Guid? webUserId, Guid? id)
        {
            // Only rows tied to a customer or contract count; a user with none sees only the team
            // matching id, or nothing when id is null.
            var linkedCustomerAndContractIds = await _appDataConnection.WebUserDepots
                    .Where(webUserDepot => webUserDepot.WebUserId == webUserId && (webUserDepot.CustomerId.HasValue || webUserDepot.ContractId.HasValue)) // get only entities linked to a customer or contract
                    .Select(webuserdepot => new
                    {
                        CustomerId = webuserdepot.CustomerId,
                        ContractId = webuserdepot.ContractId
                    }).ToListAsync();

            // The customer and contract pairs are held in memory and sent inside the team query,
            // so its size grows with the user's links. A null id never matches TeamID, and a null
            // pair member matches only a team whose value is also null.
            return await _appDataConnection.Teams
                .Where(team => team.TeamID == id || (linkedCustomerAndContractIds.Any(id => id.CustomerId == team.Contract.CustomerID) || linkedCustomerAndContractIds.Any(id => id.ContractId == team.ContractID)))
                .LoadWith(team => team.Contract)
                .ToListAsync();
        }
    }
}
