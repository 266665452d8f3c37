using mellevan.shared.repositories;
using mellevan.shared.repositories.models;
using mellevan.shared.repositories.dataconnections.interfaces;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IQxQuestionRepository
{
    Task<IList<QxQuestion>> GetAllAsync();
    Task<QxQuestion> GetByIdAsync(Guid id);
}
