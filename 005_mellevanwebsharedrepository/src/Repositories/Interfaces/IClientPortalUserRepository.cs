using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IClientPortalUserRepository
{
    Task<ClientPortalUser> GetByIdAsync(Guid id);
    Task<IList<ClientPortalUser>> GetAllAsync();
    Task InsertAsync(ClientPortalUser clientPortalUser);
    Task UpdateAsync(ClientPortalUser clientPortalUser);
    Task DeleteAsync(ClientPortalUser clientPortalUser);
    Task DeleteAsync(Guid id);
}
