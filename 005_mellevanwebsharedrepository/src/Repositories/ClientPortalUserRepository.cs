using core.repositories.Interfaces;
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.Repositories
{
    /// <summary>
    /// Portal users live in the authentication database; all operations act on single rows, apart
    /// from the inherited sequence insert.
    /// </summary>
    public class ClientPortalUserRepository : BaseAuthenticationRepository<ClientPortalUser>, IClientPortalUserRepository
    {
        public ClientPortalUserRepository(IAuthenticationDataConnection authenticationDataConnection) : base(authenticationDataConnection)
        {
        }

        #region GetByIdAsync
        /// <summary>
        /// This method performs a database call to get client portal user by its ID
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>ClientPortalUser</returns>
        public async Task<ClientPortalUser> GetByIdAsync(Guid id)
        {
            // Returns null when no portal user has this id.
            return await _authenticationDataConnection.ClientPortalUsers
                .FirstOrDefaultAsync(existingClientPortalUser => existingClientPortalUser.ClientPortalUserID == id);
        }
        #endregion

        #region GetAllAsync
        /// <summary>
        /// Gets all client portal users.
        /// </summary>
        /// <returns>List of all ClientPortalUsers</returns>
        public async Task<IList<ClientPortalUser>> GetAllAsync()
        {
            // Loads the whole table with no filtering or related records; the list is empty, not
            // null, when there are no rows.
            return await _authenticationDataConnection.ClientPortalUsers
                .ToListAsync();
        }
        #endregion

        #region InsertAsync
        /// <summary>
        /// Creates a new client portal user.
        /// </summary>
        /// <param name="clientPortalUser"></param>
        /// <returns>Task</returns>
        public async Task InsertAsync(ClientPortalUser clientPortalUser)
        {
            // Single-row insert through the authentication connection.
            await _authenticationDataConnection.InsertAsync(clientPortalUser);
        }
        #endregion

        #region UpdateAsync
        /// <summary>
        /// Updates an existing ClientPortalUser.
        /// </summary>
        /// <param name="clientPortalUser"></param>
        /// <returns>Task</returns>
        public async Task UpdateAsync(ClientPortalUser clientPortalUser)
        {
            // The row to update is found by the entity's primary key.
            await _authenticationDataConnection.UpdateAsync(clientPortalUser);
        }
        #endregion

        #region DeleteAsync
        /// <summary>
        /// Deletes a ClientPortalUser record.
        /// </summary>
        /// <param name="clientPortalUser"></param>
        /// <returns>Task</returns>
        public async Task DeleteAsync(ClientPortalUser clientPortalUser)
        {
            // Deletes by the primary key of the passed object.
            await _authenticationDataConnection.DeleteAsync(clientPortalUser);
        }

        /// <summary>
        /// Deletes a ClientPortalUser by id.
        /// </summary>
        /// <param name="id">ClientPortalUserID</param>
        /// <returns></returns>
        public async Task DeleteAsync(Guid id)
        {
            // Loading first means an unknown id deletes nothing and raises no error.
            ClientPortalUser clientPortalUser = await GetByIdAsync(id);

            if (clientPortalUser != null)
            {
                // Reuses the entity overload so both delete paths go through the same call.
                await DeleteAsync(clientPortalUser);
            }
        }
        #endregion
    }
}
