using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IQxAnswerTypeRepository
{
    Task<IList<QxAnswerType>> GetAllAsync();
    Task<QxAnswerType> GetByIdAsync(Guid id);
    Task InsertAsync(QxAnswerType entity);
    Task UpdateAsync(QxAnswerType entity);
    Task DeleteAsync(QxAnswerType entity);
    Task DeleteAsync(Guid id);
}
