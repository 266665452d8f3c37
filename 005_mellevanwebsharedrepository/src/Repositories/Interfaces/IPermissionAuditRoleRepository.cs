/*
 * Sets out a read-only, Guid-keyed repository of audit permission roles, with a lookup by web user
 * id.
 */
using core.repositories.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces
{
    public interface IPermissionAuditRoleRepository : IRepositoryRead<PermissionAuditRole, Guid>
    {
        #region Extended
        Task<IList<PermissionAuditRole>> GetByWebUserIdAsync(Guid webUserId);
        #endregion
    }
}
