using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IQxAuditGridCellAnswerRepository
{
    Task InsertAsync(QxAuditGridCellAnswer entity);
    Task<IList<QxAuditGridCellAnswer>> GetAllAsync();
    Task<QxAuditGridCellAnswer> GetByIdAsync(Guid id);
    Task UpdateAsync(QxAuditGridCellAnswer entity);
    Task DeleteAsync(QxAuditGridCellAnswer entity);
    Task DeleteAsync(Guid id);
}
