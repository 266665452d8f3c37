using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IQxAuditGridRepository
{
    Task InsertAsync(QxAuditGrid entity);
    Task<IList<QxAuditGrid>> GetAllAsync();
    Task<QxAuditGrid> GetByIdAsync(Guid id);
    Task UpdateAsync(QxAuditGrid entity);
    Task DeleteAsync(QxAuditGrid entity);
    Task DeleteAsync(Guid id);
}
