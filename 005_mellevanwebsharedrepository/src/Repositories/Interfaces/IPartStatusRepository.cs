using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IPartStatusRepository
{
    Task<IList<PartStatus>> GetAllAsync();
    Task<PartStatus> GetByIdAsync(Guid partStatusId);
    Task InsertAsync(PartStatus partStatus);
    Task DeleteAsync(Guid partStatusId);
    Task DeleteAsync(PartStatus partStatus);
}
