using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using LinqToDB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface ITeamRepository
{
    Task<IList<Team>> GetAllAsync();
    Task<Team> GetByIdAsync(Guid id);
    Task InsertAsync(Team team);
    Task UpdateAsync(Team team);
    Task DeleteAsync(Team team);
    Task DeleteAsync(Guid id);
    Task<IEnumerable<Team>> GetAllByWebUserAndIdentifierAsync(Guid? webUserId, Guid? id);
}
