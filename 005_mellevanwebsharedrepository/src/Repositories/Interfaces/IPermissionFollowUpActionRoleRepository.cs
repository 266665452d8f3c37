/*
 * Read-only, Guid-keyed access to follow-up action permission roles, plus the list of such roles
 * for a web user id.
 */
using core.repositories.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IPermissionFollowUpActionRoleRepository :
    IRepositoryRead<PermissionFollowUpActionRole, Guid>
{
    Task<IList<PermissionFollowUpActionRole>> GetByWebUserIdAsync(Guid webUserId);
}
