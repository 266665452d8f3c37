using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IQxAuditGridRowRepository
{
    Task InsertAsync(QxAuditGridRow entity);
    Task<IList<QxAuditGridRow>> GetAllAsync();
    Task<QxAuditGridRow> GetByIdAsync(Guid id);
    Task UpdateAsync(QxAuditGridRow entity);
    Task DeleteAsync(QxAuditGridRow entity);
    Task DeleteAsync(Guid id);
}
