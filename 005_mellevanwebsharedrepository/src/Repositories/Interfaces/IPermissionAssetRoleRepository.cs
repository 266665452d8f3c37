/*
 * Read-only, Guid-keyed access to asset permission roles, plus the list of roles for a web user
 * id.
 */
using core.repositories.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IPermissionAssetRoleRepository :
    IRepositoryRead<PermissionAssetRole, Guid>
{
    Task<IList<PermissionAssetRole>> GetByWebUserIdAsync(Guid webUserId);
}
