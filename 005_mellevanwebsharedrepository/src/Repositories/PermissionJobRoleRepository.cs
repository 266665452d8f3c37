using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.web.shared.repository.Models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class PermissionJobRoleRepository : BaseAuthenticationRepository<PermissionJobRole>, IPermissionJobRoleRepository
    {
        public PermissionJobRoleRepository(IAuthenticationDataConnection authenticationDataConnection) : base(authenticationDataConnection)
        {
        }

        /// <summary>
        /// Returns null when no entry has this identifier.
        /// </summary>
        public async Task<PermissionJobRole> GetByIdAsync(Guid id)
        {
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
            // Every permission entry is loaded into memory once, and each assignment is then
            // matched in memory rather than by a separate query.
            IList<PermissionJobRole> existingPermissionJobRoles = await _authenticationDataConnection.PermissionJobRoles.ToListAsync();
            List<PermissionJobRole> matchingRoles = new List<PermissionJobRole>();
            IList<WebUserRoleJob> webUserRoles = await _authenticationDataConnection.WebUserRoleJobs
                .Where(webUserRoleJob => webUserRoleJob.WebUserID == webUserId)
                .ToListAsync();
            // Results follow the order of the user's assignments, and duplicate assignments add
            // the same entry twice.
            foreach (var role in webUserRoles)
            {
                // SingleOrDefault throws if more than one entry shares this Role_ID and Job_ID
                // pair, so each role and job combination must appear at most once.
                PermissionJobRole permissionJobRole = existingPermissionJobRoles
                    .Where(existingPermissionJobRole =>
                        existingPermissionJobRole.Role_ID == role.Role_ID &&
                        existingPermissionJobRole.Job_ID == role.Job_ID).SingleOrDefault();
                // An assignment with no matching permission entry is skipped. A user with no
                // assignments gets an empty list, never null.
                if (permissionJobRole != null)
                {
                    matchingRoles.Add(permissionJobRole);
                }
            }

            return matchingRoles;
        }
    }
}
