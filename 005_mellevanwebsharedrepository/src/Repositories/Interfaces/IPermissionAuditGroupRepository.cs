using mellevan.shared.repositories;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IPermissionAuditGroupRepository
{
    Task<PermissionAuditGroup> GetByIdAsync(Guid id);
    Task<IList<PermissionAuditGroup>> GetAllAsync();
    Task InsertAsync(PermissionAuditGroup permissionAuditGroup);
    Task UpdateAsync(PermissionAuditGroup permissionAuditGroup);
    Task DeleteAsync(PermissionAuditGroup permissionAuditGroup);
    Task DeleteAsync(Guid id);
}
