using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IQxAuditGridCellRepository
{
    Task InsertAsync(QxAuditGridCell entity);
    Task<IList<QxAuditGridCell>> GetAllAsync();
    Task<QxAuditGridCell> GetByIdAsync(Guid id);
    Task UpdateAsync(QxAuditGridCell entity);
    Task DeleteAsync(QxAuditGridCell entity);
    Task DeleteAsync(Guid id);
}
