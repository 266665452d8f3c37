/*
 * Reads and writes WebUserPermission rows through the authentication data connection handed to the
 * base class, using LINQ to DB queries that run when awaited. Permissions can be looked up by
 * permission ID, by name, or by a web user whose WebUserPermissionID points at the permission. The
 * single-row lookups return null when nothing matches. The ID-based delete reuses the ID lookup
 * and then the entity delete, so it costs one read and one delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LinqToDB;
using LinqToDB.Data;
using Microsoft.Extensions.Logging;
using Microsoft.SqlServer.Types;
using mellevan.web.shared.models.Authentication;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class WebUserPermissionRepository : BaseAuthenticationRepository<WebUserPermission>, IWebUserPermissionRepository
    {
        #region constructors

        /// <summary>
        /// Holds no state of its own; every query goes through the connection the base class keeps
        /// as _authenticationDataConnection.
        /// </summary>
        public WebUserPermissionRepository(IAuthenticationDataConnection authenticationDataConnection) : base(authenticationDataConnection) { }

        #endregion

        #region IRepositoryRead<WebUserPermission, Guid> Implementation

        public async Task<WebUserPermission> GetByIdAsync(Guid id)
        {
            return await _authenticationDataConnection.WebUserPermissions.FirstOrDefaultAsync(existingWebUserPermission => existingWebUserPermission.WebUserPermissionID == id);
        }

        public async Task<WebUserPermission> GetByWebUserIdAsync(Guid webUserId)
        {
            // The inner join pairs each permission with the users whose WebUserPermissionID
            // references it, keeps the pair for the given user, and projects back to the
            // permission; an unknown user ID, or a user with no matching permission, yields null.
            return await (from webUserPermission in _authenticationDataConnection.WebUserPermissions
                          join webUser in _authenticationDataConnection.WebUsers
                          on webUserPermission.WebUserPermissionID equals webUser.WebUserPermissionID
                          select new { WebUser = webUser, WebUserPermission = webUserPermission })
                                .Where(_ => _.WebUser.WebUserID == webUserId)
                                .Select(_ => _.WebUserPermission)
                                .FirstOrDefaultAsync();
        }

        #endregion

        #region IRepositoryReadAll<WebUserPermission> Implementation

        public async Task<IList<WebUserPermission>> GetAllAsync()
        {
            // Loads the whole table with no filter or paging.
            return await _authenticationDataConnection.WebUserPermissions.ToListAsync();
        }

        #endregion

        #region IRepositoryCreate<WebUserPermission> Implementation

        public async Task InsertAsync(WebUserPermission webUserPermission)
        {
            await _authenticationDataConnection.InsertAsync(webUserPermission);
        }

        #endregion

        #region IRepositoryUpdate<WebUserPermission> Implementation

        public async Task UpdateAsync(WebUserPermission webUserPermission)
        {
            await _authenticationDataConnection.UpdateAsync(webUserPermission);
        }

        #endregion

        #region IRepositoryDelete<WebUserPermission, Guid>

        public async Task DeleteAsync(WebUserPermission webUserPermission)
        {
            await _authenticationDataConnection.DeleteAsync(webUserPermission);
        }

        public async Task DeleteAsync(Guid id)
        {
            // Loads the entity first because the delete below works from an entity, not a key.
            var webUserPermission = await this.GetByIdAsync(id);
            await this.DeleteAsync(webUserPermission);
        }

        #endregion

        #region IUserSettingRepository<WebUserPermission> Implementation

        /// <summary>
        /// Exact match on the name; returns null when no permission set has this name.
        /// </summary>
        public async Task<WebUserPermission> GetByNameAsync(string name)
        {
            return await _authenticationDataConnection.WebUserPermissions.FirstOrDefaultAsync(existingWebUserPermission => existingWebUserPermission.Name == name);
        }

        #endregion
    }
}
