/*
 * Reads permission system roles through the authentication data connection: one role by id, all
 * roles, or the roles reachable from a web user through that user's permission group. The per-user
 * lookup builds two LinqToDB queries and nests one inside the other, so the database resolves
 * user, group and role links together.
 */
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class PermissionSystemRoleRepository : BaseAuthenticationRepository<PermissionSystemRole>, IPermissionSystemRoleRepository
    {
        public PermissionSystemRoleRepository(IAuthenticationDataConnection authenticationDataConnection) : base(authenticationDataConnection)
        {

        }
        public async Task<PermissionSystemRole?> GetByIdAsync(Guid id)
        {
            // Null when no role has this id.
            var response  = await _authenticationDataConnection.PermissionSystemRoles.FirstOrDefaultAsync(existingPermissionSystemRole => existingPermissionSystemRole.PermissionSystemRoleID == id);
            return response;
        }

        public async Task<IList<PermissionSystemRole>> GetAllAsync()
        {
            var response = await _authenticationDataConnection.PermissionSystemRoles.ToListAsync();
            return response;
        }

        public async Task<IList<PermissionSystemRole>> GetByWebUserIdAsync(Guid webUserId)
        {
            // The roles of the group that the user's web user permission names for this area.
            var groupIds = _authenticationDataConnection.WebUsers
                .Where(webUser => webUser.WebUserID == webUserId)
                .Select(webUser => webUser.WebUserPermission.PermissionSystemGroupID);

            // groupIds is never run by itself; it stays a query and is nested here as a subquery.
            // The cast to Guid? lets the link table's group id be compared with groupIds'
            // elements, which are nullable. Any is an existence test, so a role linked to the
            // group by two rows still appears once, and an unknown user id gives an empty list.
            return await _authenticationDataConnection.PermissionSystemRoles
                .Where(role => _authenticationDataConnection.PermissionSystemGroupRoles
                    .Any(groupRole => groupRole.PermissionSystemRoleID == role.PermissionSystemRoleID && groupIds.Contains((Guid?)groupRole.PermissionSystemGroupID)))
                .ToListAsync();
        }
    }
}
