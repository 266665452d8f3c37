using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface ICultureRepository
{
    Task<IList<Culture>> GetAllAsync();
    Task<Culture?> GetByIdAsync(Guid id);
}
