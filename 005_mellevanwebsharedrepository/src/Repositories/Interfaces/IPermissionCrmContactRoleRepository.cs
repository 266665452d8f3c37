/*
 * Read-only, Guid-keyed access to CRM contact permission roles, plus the list of roles for a web
 * user id.
 */
using core.repositories.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IPermissionCrmContactRoleRepository :
    IRepositoryRead<PermissionCrmContactRole, Guid>
{
    Task<IList<PermissionCrmContactRole>> GetByWebUserIdAsync(Guid webUserId);
}
