/*
 * Reads permission job role rows through the authentication data connection held by the base
 * repository: one row by id, all rows, or the roles reached from a web user through its
 * permission's job group and the group-role link table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class PermissionJobRoleRepository : BaseAuthenticationRepository<PermissionJobRole>, IPermissionJobRoleRepository
    {
        public PermissionJobRoleRepository(IAuthenticationDataConnection authenticationDataConnection) : base(authenticationDataConnection)
        {
        }

        public async Task<PermissionJobRole> GetByIdAsync(Guid id)
        {
            // FirstOrDefaultAsync yields the type's default value, not an exception, when no row
            // has this id.
            return await _authenticationDataConnection.PermissionJobRoles
                .FirstOrDefaultAsync(existingPermissionJobRole => existingPermissionJobRole.PermissionJobRoleID == id);
        }

        public async Task<IList<PermissionJobRole>> GetAllAsync()
        {
            return await _authenticationDataConnection.PermissionJobRoles
                .ToListAsync();
        }

        public async Task<IList<PermissionJobRole>> GetByWebUserIdAsync(Guid webUserId)
        {
            // The roles of the group that the user's web user permission names for this area.
            var groupIds = _authenticationDataConnection.WebUsers
                .Where(webUser => webUser.WebUserID == webUserId)
                .Select(webUser => webUser.WebUserPermission.PermissionJobGroupID);

            // groupIds is still an unexecuted query, so it runs inside this one as a subquery. Any
            // returns each role once even when several group-role rows link it. An unknown user or
            // a null group id matches nothing, so the list comes back empty.
            return await _authenticationDataConnection.PermissionJobRoles
                .Where(role => _authenticationDataConnection.PermissionJobGroupRoles
                    .Any(groupRole => groupRole.PermissionJobRoleID == role.PermissionJobRoleID && groupIds.Contains((Guid?)groupRole.PermissionJobGroupID)))
                .ToListAsync();
        }
    }
}
