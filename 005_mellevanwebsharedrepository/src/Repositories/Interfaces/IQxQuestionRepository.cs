using LinqToDB;
using mellevan.shared.repositories;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using core.repositories.Interfaces;
using mellevan.shared.repositories.dataconnections.interfaces;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IQxQuestionRepository
{
    Task<IList<QxQuestion>> GetAllAsync();
    Task<QxQuestion> GetByIdAsync(Guid id);
}
