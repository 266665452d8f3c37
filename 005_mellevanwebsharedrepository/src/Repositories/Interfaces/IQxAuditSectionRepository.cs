using mellevan.shared.repositories;
using mellevan.shared.repositories.dataconnections.interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IQxAuditSectionRepository
{
    Task<IList<QxAuditSection>> GetAllAsync();
    Task<QxAuditSection> GetByIdAsync(Guid id);
    Task InsertAsync(QxAuditSection entity);
    Task InsertAsync(IEnumerable<QxAuditSection> entities);
    Task UpdateAsync(QxAuditSection entity);
    Task DeleteAsync(QxAuditSection entity);
    Task DeleteAsync(Guid id);
}
