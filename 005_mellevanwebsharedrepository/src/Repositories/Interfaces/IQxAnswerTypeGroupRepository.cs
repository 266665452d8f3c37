using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IQxAnswerTypeGroupRepository
{
    Task<IList<QxAnswerTypeGroup>> GetAllAsync();
    Task<QxAnswerTypeGroup> GetByIdAsync(Guid id);
    Task InsertAsync(QxAnswerTypeGroup entity);
    Task UpdateAsync(QxAnswerTypeGroup entity);
    Task DeleteAsync(QxAnswerTypeGroup entity);
    Task DeleteAsync(Guid id);
}
