using mellevan.shared.repositories.dataconnections.interfaces;
using mellevan.shared.repositories.models;
using PasswordHistory = mellevan.shared.repositories.models.PasswordHistory;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IPasswordHistoryRepository
{
    Task<IList<PasswordHistory>> GetAllAsync();
    Task<PasswordHistory> GetByIdAsync(Guid id);
    Task InsertAsync(PasswordHistory entity);
    Task InsertAsync(IEnumerable<PasswordHistory> entities);
    Task UpdateAsync(PasswordHistory entity);
    Task DeleteAsync(PasswordHistory entity);
    Task DeleteAsync(Guid id);
}
