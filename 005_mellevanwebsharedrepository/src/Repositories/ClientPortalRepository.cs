using core.repositories.Interfaces;
using LinqToDB;
using Microsoft.Extensions.Options;
using mellevan.web.shared.models.BlobStorage;
using mellevan.web.shared.models.Configuration;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;
using mellevan.web.shared.repository.Services.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.Repositories
{
    /// <summary>
    /// Portal records come from the authentication database, while the logo comes from blob storage
    /// through the injected blob service.
    /// </summary>
    public class ClientPortalRepository : BaseAuthenticationRepository<ClientPortal>, IClientPortalRepository
    {
        private readonly IBlobRepositoryService _blobRepositoryService;
        private string _connectionString { get; set; }

        public ClientPortalRepository(IAuthenticationDataConnection authenticationDataConnection, IBlobRepositoryService blobRepositoryService, IOptions<ConnectionStringsModel> connectionStringsModel) : base(authenticationDataConnection)
        {
            _blobRepositoryService = blobRepositoryService;
            // The connection string is read once at construction, so a changed setting only
            // applies to repositories created after the change.
            _connectionString = connectionStringsModel.Value.selrerioOldBlobStorage;
        }

        #region GetByIdAsync
        /// <summary>
        /// This method performs a database call to get a ClientPortal record by its ID
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>ClientPortal</returns>
        public async Task<ClientPortal> GetByIdAsync(Guid id)
        {
            // Returns null when no portal has this id.
            return await _authenticationDataConnection.ClientPortals
                .FirstOrDefaultAsync(portal => portal.ClientPortalID == id);
        }
        #endregion

        #region GetAllAsync
        /// <summary>
        /// Gets all ClientPortals.
        /// </summary>
        /// <returns>List of all ClientPortals</returns>
        public async Task<IList<ClientPortal>> GetAllAsync()
        {
            return await _authenticationDataConnection.ClientPortals
                .ToListAsync();
        }
        #endregion

        #region InsertAsync
        /// <summary>
        /// Creates a new ClientPortal.
        /// </summary>
        /// <param name="clientPortal"></param>
        /// <returns>Task</returns>
        public async Task InsertAsync(ClientPortal clientPortal)
        {
            // Single-row insert; the key on the passed object is used as given.
            await _authenticationDataConnection.InsertAsync(clientPortal);
        }
        #endregion

        #region UpdateAsync
        /// <summary>
        /// Updates an existing ClientPortal.
        /// </summary>
        /// <param name="clientPortal"></param>
        /// <returns>Task</returns>
        public async Task UpdateAsync(ClientPortal clientPortal)
        {
            // The row is matched by the entity's primary key.
            await _authenticationDataConnection.UpdateAsync(clientPortal);
        }
        #endregion

        #region DeleteAsync
        /// <summary>
        /// Deletes a ClientPortal record.
        /// </summary>
        /// <param name="clientPortal"></param>
        /// <returns>Task</returns>
        public async Task DeleteAsync(ClientPortal clientPortal)
        {
            await _authenticationDataConnection.DeleteAsync(clientPortal);
        }

        /// <summary>
        /// Deletes a ClientPortal record by its ClientPortalId.
        /// </summary>
        /// <param name="id">ClientPortalID</param>
        /// <returns></returns>
        public async Task DeleteAsync(Guid id)
        {
            // A missing portal makes this a no-op rather than an error.
            ClientPortal clientPortal = await GetByIdAsync(id);

            if (clientPortal != null)
            {
                await DeleteAsync(clientPortal);
            }
        }
        #endregion

        #region GetByLoginPathAsync
        /// <summary>
        /// Retrieves a ClientPortal by the provided login path. Can be null if it does not exist.
        /// </summary>
        /// <param name="loginPath"></param>
        /// <returns></returns>
        public async Task<ClientPortal> GetByLoginPathAsync(string loginPath)
        {

            // The comparison runs in SQL, so case sensitivity follows the database collation;
            // returns null when no portal matches.
            return await _authenticationDataConnection.ClientPortals
                .FirstOrDefaultAsync(portal => portal.LoginPath.Equals(loginPath));
        }
        #endregion

        #region ClientPortalExistsAsync
        /// <summary>
        /// Determines if the client portal with the specified login path exists and is Enabled
        /// </summary>
        /// <param name="loginPath"></param>
        /// <returns></returns>
        public async Task<bool> ClientPortalExistsAsync(string loginPath)
        {
            // Only enabled portals ever count, whatever the login path.
            var clientPortals = _authenticationDataConnection.ClientPortals.Where(portal => portal.Enabled);

            // With a null, empty or whitespace path no path filter is added, so the result is true
            // when any enabled portal exists.
            if (!string.IsNullOrWhiteSpace(loginPath))
            {
                clientPortals = clientPortals.Where(portal => portal.LoginPath.Equals(loginPath));
            }

            // Execute the SQL statement to check for the client portal
            var clientPortalExists = await clientPortals.AnyAsync();

            return clientPortalExists;
        }
        #endregion

        #region GetClientPortalLogoAsync
        /// <summary>
        /// This method performs a call to the blob storage server to obtain the login page logo of the client portal.
        /// </summary>
        /// <param name="logoUri"></param>
        /// <returns>string</returns>
        public async Task<string> GetClientPortalLogoAsync(string logoUri)
        {
            // The logo location is passed through the FileName field together with the storage
            // connection string.
            BlobUploadModel blobUploadModel = new()
            {
                ConnectionString = _connectionString,
                FileName = logoUri
            };

            // The returned string is whatever the blob service produces for that location; this
            // method adds no handling of its own.
            string blobAsString = await _blobRepositoryService.GetBlobAsStringByUriAsync(blobUploadModel);
            return blobAsString;
        }
        #endregion

        #region GetClientPortalByClientPortalUserId
        /// <summary>
        /// This method performs a database call to get the client portal of the given client portal user
        /// </summary>
        /// <param name="clientPortalUserId"></param>
        /// <returns>The client portal of the client portal user</returns>
        public async Task<ClientPortal> GetClientPortalByClientPortalUserIdAsync(Guid clientPortalUserId)
        {
            // Navigates from the web user to their portal user and then to that portal, all in one
            // query; returns null when no web user has this ClientPortalUserID.
            return await _authenticationDataConnection.WebUsers
                .Where(webUser => webUser.ClientPortalUserID == clientPortalUserId)
                .Select(webUser => webUser.ClientPortalUser)
                .Select(clientPortalUser => clientPortalUser.ClientPortal)
                .FirstOrDefaultAsync();
                
        }
        #endregion

        #region GetClientPortalByClientPortalId
        /// <summary>
        /// This method performs a database call to get a client portal by its ID
        /// </summary>
        /// <param name="id"></param>
        /// <returns>ClientPortal</returns>
        public async Task<ClientPortal> GetClientPortalByIdAsync(Guid id)
        {
            // Same result as GetByIdAsync, written as Where plus FirstOrDefaultAsync.
            return await _authenticationDataConnection.ClientPortals
                .Where(portal => portal.ClientPortalID == id)
                .FirstOrDefaultAsync();
        }
        #endregion
    }
}
