using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IPermissionSystemGroupRepository
{
    Task<PermissionSystemGroup?> GetByIdAsync(Guid id);
    Task<IList<PermissionSystemGroup>> GetAllAsync();
    Task InsertAsync(PermissionSystemGroup PermissionSystemGroup);
    Task UpdateAsync(PermissionSystemGroup PermissionSystemGroup);
    Task DeleteAsync(PermissionSystemGroup PermissionSystemGroup);
    Task DeleteAsync(Guid id);
}
