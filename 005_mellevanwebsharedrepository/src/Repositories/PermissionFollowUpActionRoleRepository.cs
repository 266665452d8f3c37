/*
 * Reads follow-up action role rows through the authentication connection: one by id, every row, or
 * the roles linked to the group that a web user's permission record names. The web-user lookup
 * builds two queries and runs them as one database call: a subquery for the user's group id, and
 * an existence test over the group-role link table.
 */
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class PermissionFollowUpActionRoleRepository : BaseAuthenticationRepository<PermissionFollowUpActionRole>, IPermissionFollowUpActionRoleRepository
    {
        public PermissionFollowUpActionRoleRepository(IAuthenticationDataConnection authenticationDataConnection) : base(authenticationDataConnection)
        {
        }

        /// <summary>
        /// FirstOrDefaultAsync returns null when no role has this id.
        /// </summary>
        public async Task<PermissionFollowUpActionRole> GetByIdAsync(Guid id)
        {
            return await _authenticationDataConnection.PermissionFollowUpActionRoles
                .FirstOrDefaultAsync(existingPermissionFollowUpActionRole => existingPermissionFollowUpActionRole.PermissionFollowUpActionRoleID == id);
        }

        public async Task<IList<PermissionFollowUpActionRole>> GetAllAsync()
        {
            return await _authenticationDataConnection.PermissionFollowUpActionRoles.ToListAsync();
        }

        /// <summary>
        /// The roles of the group that the user's web user permission names for this area.
        /// </summary>
        public async Task<IList<PermissionFollowUpActionRole>> GetByWebUserIdAsync(Guid webUserId)
        {
            // This query is never run on its own. It stays an IQueryable and is embedded as a
            // subquery below. The group id it selects is nullable, hence the (Guid?) cast. An
            // unknown user or a null group id matches no link, so the result is an empty list.
            var groupIds = _authenticationDataConnection.WebUsers
                .Where(webUser => webUser.WebUserID == webUserId)
                .Select(webUser => webUser.WebUserPermission.PermissionFollowUpActionGroupID);

            return await _authenticationDataConnection.PermissionFollowUpActionRoles
                .Where(role => _authenticationDataConnection.PermissionFollowUpActionGroupRoles
                    .Any(groupRole => groupRole.PermissionFollowUpActionRoleID == role.PermissionFollowUpActionRoleID && groupIds.Contains((Guid?)groupRole.PermissionFollowUpActionGroupID)))
                .ToListAsync();
        }
    }
}
