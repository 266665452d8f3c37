using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IEngineerRepository
{
    Task<Engineer> GetByIdAsync(Guid id);
    Task<IEnumerable<Engineer>> GetAllByWebUserAsync(Guid? webUserId);
    Task<IEnumerable<Engineer>> GetAllByWebUserAndIdentifierAsync(Guid? webUserId, Guid? id);
    Task<IList<Engineer>> GetAllAsync();
    Task InsertAsync(Engineer engineer);
    Task UpdateAsync(Engineer engineer);
    Task DeleteAsync(Engineer engineer);
    Task DeleteAsync(Guid id);
}
