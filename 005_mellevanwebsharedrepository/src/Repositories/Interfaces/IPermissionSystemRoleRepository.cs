/*
 * Extends the Guid-keyed read repository for system roles with a lookup of the system roles tied
 * to a web user id.
 */
using core.repositories.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

/// <summary>
/// <inheritdoc cref="IPermissionSystemRoleRepository"/>
/// </summary>
public interface IPermissionSystemRoleRepository : IRepositoryRead<PermissionSystemRole, Guid>
{
    Task<IList<PermissionSystemRole>> GetByWebUserIdAsync(Guid webUserId);
}
