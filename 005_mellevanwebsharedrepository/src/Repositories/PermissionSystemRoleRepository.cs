using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.web.shared.repository.Models;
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
            // Yields null when no role has this id.
            var response  = await _authenticationDataConnection.PermissionSystemRoles.FirstOrDefaultAsync(existingPermissionSystemRole => existingPermissionSystemRole.PermissionSystemRoleID == id);
            return response;
        }

        public async Task<IList<PermissionSystemRole>> GetAllAsync()
        {
            // Loads every role without its related entities; use GetByWebUserIdAsync when those
            // are needed.
            var response = await _authenticationDataConnection.PermissionSystemRoles.ToListAsync();
            return response;
        }

        public async Task<IList<PermissionSystemRole>> GetByWebUserIdAsync(Guid webUserId)
        {
            // Returns only roles linked to the user through a WebUserRoles row, with children,
            // features, group, permissions and user links loaded alongside. A user with no roles
            // gets an empty list.
            var response = await _authenticationDataConnection.Queryable<PermissionSystemRole>(@override: true)
                                                                .LoadWith(permissionSystemRole => permissionSystemRole.ChildPermissionSystemRoles)
                                                                .LoadWith(permissionSystemRole => permissionSystemRole.PermissionSystemFeatures)
                                                                .LoadWith(permissionSystemRole => permissionSystemRole.PermissionSystemGroup)
                                                                .LoadWith(permissionSystemRole => permissionSystemRole.PermissionSystemRolePermissions)
                                                                .LoadWith(permissionSystemRole => permissionSystemRole.WebUserRoles)
                                                                .Where(permissionSystemRole => permissionSystemRole.WebUserRoles
                                                                                                                   .Any(webUserRole => webUserRole.WebUserID == webUserId))
                                                                .ToListAsync();
            return response;
        }
    }
}
