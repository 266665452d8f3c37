using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IQxAuditQuestionRepository
{
    Task<IList<QxAuditQuestion>> GetAllAsync();
    Task<QxAuditQuestion> GetByIdAsync(Guid id);
    Task InsertAsync(QxAuditQuestion entity);
    Task InsertAsync(IEnumerable<QxAuditQuestion> entities);
    Task UpdateAsync(QxAuditQuestion entity);
    Task DeleteAsync(QxAuditQuestion entity);
    Task DeleteAsync(Guid id);
}
