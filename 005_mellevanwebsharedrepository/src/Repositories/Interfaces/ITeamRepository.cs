using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface ITeamRepository
{
    Task<IList<Team>> GetAllAsync();
    Task<Team> GetByIdAsync(Guid id);
    Task<IEnumerable<Team>> GetAllByWebUserAsync(Guid? webUserId);
    Task InsertAsync(Team team);
    Task UpdateAsync(Team team);
    Task DeleteAsync(Team team);
    Task DeleteAsync(Guid id);
    Task<IEnumerable<Team>> GetAllByWebUserAndIdentifierAsync(Guid? webUserId, Guid? id);
}
