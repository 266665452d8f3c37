/*
 * Reads TeamEngineer records through the web app connection held by the base class, using LinqToDB
 * queries that run asynchronously.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LinqToDB;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories;

public class TeamEngineerRepository : BaseWebAppRepository<TeamEngineer>, ITeamEngineerRepository
{
    public TeamEngineerRepository(IWebAppDataConnection webAppDataConnection)
        : base(webAppDataConnection)
    {
    }

    /// <summary>
    /// Loads the whole table into memory with no filter or paging.
    /// </summary>
    public async Task<IList<TeamEngineer>> GetAllAsync() =>
        await _baseAppDataConnection.TeamEngineers.ToListAsync();

    /// <summary>
    /// Returns null when no row has this ID; if several rows match, the first one the query returns
    /// is used.
    /// </summary>
    public async Task<TeamEngineer?> GetByIdAsync(Guid id) =>
        await _baseAppDataConnection.TeamEngineers.FirstOrDefaultAsync(teamEngineer => teamEngineer.TeamEngineerID == id);
}
