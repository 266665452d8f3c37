using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IAxPartRepository
{
    Task<IList<AxPart>> GetAllAsync();
    Task<AxPart> GetByIdAsync(Guid id);
    Task UpdateAsync(AxPart axPart);
    Task InsertAsync(AxPart axPart);
    Task DeleteAsync(Guid axPartId);
    Task DeleteAsync(AxPart axPart);
}
