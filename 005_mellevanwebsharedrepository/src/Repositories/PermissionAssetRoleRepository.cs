/*
 * Reads PermissionAssetRole rows through the authentication data connection handed to the base
 * class: one by id, the whole table, or those granted to a web user. The per-user read finds the
 * group named by the user's WebUserPermission.PermissionAssetGroupID, then keeps roles linked to
 * it through PermissionAssetGroupRoles. The methods share only the connection, so call order does
 * not matter.
 */
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class PermissionAssetRoleRepository : BaseAuthenticationRepository<PermissionAssetRole>, IPermissionAssetRoleRepository
    {
        public PermissionAssetRoleRepository(IAuthenticationDataConnection authenticationDataConnection) : base(authenticationDataConnection)
        {
        }

        public async Task<PermissionAssetRole> GetByIdAsync(Guid id)
        {
            // Gives the default value instead of throwing when no row has the id.
            return await _authenticationDataConnection.PermissionAssetRoles
                .FirstOrDefaultAsync(existingPermissionAssetRole => existingPermissionAssetRole.PermissionAssetRoleID == id);
        }

        public async Task<IList<PermissionAssetRole>> GetAllAsync()
        {
            return await _authenticationDataConnection.PermissionAssetRoles.ToListAsync();
        }

        /// <summary>
        /// The roles of the group that the user's web user permission names for this area.
        /// </summary>
        public async Task<IList<PermissionAssetRole>> GetByWebUserIdAsync(Guid webUserId)
        {
            // Left unawaited so it runs as a subquery inside the statement below; an unknown user,
            // or a permission with no group, yields no id and an empty list.
            var groupIds = _authenticationDataConnection.WebUsers
                .Where(webUser => webUser.WebUserID == webUserId)
                .Select(webUser => webUser.WebUserPermission.PermissionAssetGroupID);

            // Filtering with Any, not a join, returns each matching role once even if several link
            // rows point at it.
            return await _authenticationDataConnection.PermissionAssetRoles
                .Where(role => _authenticationDataConnection.PermissionAssetGroupRoles
                    .Any(groupRole => groupRole.PermissionAssetRoleID == role.PermissionAssetRoleID && groupIds.Contains((Guid?)groupRole.PermissionAssetGroupID)))
                .ToListAsync();
        }
    }
}
