/*
 * Extends the Guid-keyed read repository for job roles with a lookup of the job roles tied to a
 * web user id.
 */
using core.repositories.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

/// <summary>
/// <inheritdoc cref="IPermissionJobRoleRepository"/>
/// </summary>
public interface IPermissionJobRoleRepository : IRepositoryRead<PermissionJobRole, Guid>
{
    Task<IList<PermissionJobRole>> GetByWebUserIdAsync(Guid webUserId);
}
