/*
 * Reads permission audit roles from the authentication data connection in three ways: one role by
 * ID, all roles, or the roles granted to one web user through that user's permission and its audit
 * group. The per-user lookup combines WebUsers, PermissionAuditGroupRoles and PermissionAuditRoles
 * into a single query that the database evaluates.
 */
using core.repositories.Interfaces;
using LinqToDB;
using Microsoft.Extensions.Logging;
using mellevan.shared.repositories;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class PermissionAuditRoleRepository : BaseAuthenticationRepository<PermissionAuditRole>, IPermissionAuditRoleRepository
    {
        public PermissionAuditRoleRepository(IWebAuthenticationDataConnection webAuthenticationDataConnection) 
            : base(webAuthenticationDataConnection)
        {
        }

        public async Task<PermissionAuditRole> GetByIdAsync(Guid id)
        {
            var permissionAuditRole = await _baseAuthenticationDataConnection.PermissionAuditRoles
                .FirstOrDefaultAsync(existingPermissionAuditRole => existingPermissionAuditRole.PermissionAuditRoleID == id);

            return permissionAuditRole;
        }

        public async Task<IList<PermissionAuditRole>> GetAllAsync()
        {
            var permissionAuditRoles = await _baseAuthenticationDataConnection.PermissionAuditRoles
                .ToListAsync();

            return permissionAuditRoles;
        }

        /// <summary>
        /// For example, if the user's permission points at group G and the link rows are (G,R1),
        /// (G,R2) and (H,R3), the result is R1 and R2; using Any keeps a role from repeating when
        /// several links match it.
        /// </summary>
        public async Task<IList<PermissionAuditRole>> GetByWebUserIdAsync(Guid webUserId)
        {
            // The roles of the audit group that the user's web user permission names.
            var groupIds = _baseAuthenticationDataConnection.WebUsers
                .Where(webUser => webUser.WebUserID == webUserId)
                .Select(webUser => webUser.WebUserPermission.PermissionAuditGroupID);

            // groupIds is still an unexecuted query here and becomes a subquery of this one, so
            // the database is queried once; an unknown user or a null group ID yields an empty
            // list. The cast to Guid? lets Contains compare against the nullable group IDs.
            return await _baseAuthenticationDataConnection.PermissionAuditRoles
                .Where(role => _baseAuthenticationDataConnection.PermissionAuditGroupRoles
                    .Any(groupRole => groupRole.PermissionAuditRoleID == role.PermissionAuditRoleID && groupIds.Contains((Guid?)groupRole.PermissionAuditGroupID)))
                .ToListAsync();
        }
    }
}
