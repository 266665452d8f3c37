/*
 * Reads PermissionCrmContactRole rows through the authentication data connection passed to the
 * base class: one by id, the full table, or the ones a web user holds. For a user, it takes the
 * group id in WebUserPermission.PermissionCrmContactGroupID and keeps each role joined to that
 * group by a PermissionCrmContactGroupRoles row. Nothing but the connection is shared between
 * methods, so they can be called in any order.
 */
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class PermissionCrmContactRoleRepository : BaseAuthenticationRepository<PermissionCrmContactRole>, IPermissionCrmContactRoleRepository
    {
        public PermissionCrmContactRoleRepository(IAuthenticationDataConnection authenticationDataConnection) : base(authenticationDataConnection)
        {
        }

        public async Task<PermissionCrmContactRole> GetByIdAsync(Guid id)
        {
            // Returns the default value, not an exception, when no role carries the id.
            return await _authenticationDataConnection.PermissionCrmContactRoles
                .FirstOrDefaultAsync(existingPermissionCrmContactRole => existingPermissionCrmContactRole.PermissionCrmContactRoleID == id);
        }

        public async Task<IList<PermissionCrmContactRole>> GetAllAsync()
        {
            // Unfiltered and unordered, so rows arrive in whatever order the database returns
            // them.
            return await _authenticationDataConnection.PermissionCrmContactRoles.ToListAsync();
        }

        /// <summary>
        /// The roles of the group that the user's web user permission names for this area.
        /// </summary>
        public async Task<IList<PermissionCrmContactRole>> GetByWebUserIdAsync(Guid webUserId)
        {
            // Kept as a query, not executed here, so it becomes a subquery of the next statement;
            // a missing user or a null group id matches no link row.
            var groupIds = _authenticationDataConnection.WebUsers
                .Where(webUser => webUser.WebUserID == webUserId)
                .Select(webUser => webUser.WebUserPermission.PermissionCrmContactGroupID);

            // The nullable cast lets each link's group id be compared with the nullable ids above;
            // Any keeps a role once however many links match.
            return await _authenticationDataConnection.PermissionCrmContactRoles
                .Where(role => _authenticationDataConnection.PermissionCrmContactGroupRoles
                    .Any(groupRole => groupRole.PermissionCrmContactRoleID == role.PermissionCrmContactRoleID && groupIds.Contains((Guid?)groupRole.PermissionCrmContactGroupID)))
                .ToListAsync();
        }
    }
}
