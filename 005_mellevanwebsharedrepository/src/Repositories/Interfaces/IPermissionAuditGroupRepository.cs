using core.repositories.Interfaces;
using LinqToDB;
using Microsoft.Extensions.Logging;
using mellevan.shared.repositories;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;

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
