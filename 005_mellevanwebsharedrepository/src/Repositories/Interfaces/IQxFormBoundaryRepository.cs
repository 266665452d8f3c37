using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IQxFormBoundaryRepository
{
    Task<IList<QxFormBoundary>> GetAllAsync();
    Task<QxFormBoundary> GetByIdAsync(Guid id);
}
