using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IQxAuditGridColumnRepository
{
    Task InsertAsync(QxAuditGridColumn entity);
    Task<IList<QxAuditGridColumn>> GetAllAsync();
    Task<QxAuditGridColumn> GetByIdAsync(Guid id);
    Task UpdateAsync(QxAuditGridColumn entity);
    Task DeleteAsync(QxAuditGridColumn entity);
    Task DeleteAsync(Guid id);
}
