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
    /// AxPartRepository is implemented inheriting from BaseAppRepository of AxPart,
    /// and will be injected to the components so the services methods can access it.
    /// </summary>
    /// <seealso cref="mellevan.web.shared.repository.Repositories.BaseAppRepository{TEntity}" />
    /// <seealso cref="mellevan.web.shared.repository.Repositories.Interfaces.IAxPartRepository" />
    public class AxPartRepository : BaseAppRepository<AxPart>, IAxPartRepository
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AxPartRepository" /> class.
        /// </summary>
        /// <param name="appDataConnection">The application data connection.</param>
        public AxPartRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
        {
        }

        #region GetAsync
        /// <summary>
        /// Gets all AxPart include all related records.
        /// </summary>
        /// <returns>IList&lt;AxPart&gt;.</returns>
        public async Task<IList<AxPart>> GetAllAsync()
        {
            // Each LoadWith/ThenLoad pair eagerly joins the two-level navigation chain, so callers
            // get the model with its manufacturer and the subcategory with its category populated;
            // the result list is empty, not null, when the table has no rows.
            return await _appDataConnection.AxParts
                .LoadWith(axPart => axPart.AxModel).ThenLoad(axModel => axModel.AxManufacturer)
                .LoadWith(axPart => axPart.AxPartSubCategory).ThenLoad(axPartSubCategory => axPartSubCategory.AxPartCategory)
                .ToListAsync();
        }
        #endregion
        #region GetByIdAsync
        /// <summary>
        /// Reads one AxPart by Id.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns>AxPart.</returns>
        public async Task<AxPart> GetByIdAsync(Guid id)
        {
            // Returns null when no part has this PartID; no related records are loaded here,
            // unlike GetAllAsync.
            return await _appDataConnection.AxParts
                .FirstOrDefaultAsync(axPart => axPart.PartID == id);
        }
        #endregion
        #region UpdateAsync
        /// <summary>
        /// Updates one AxPart.
        /// </summary>
        /// <param name="axPart"></param>
        /// <returns>Task.</returns>
        public async Task UpdateAsync(AxPart axPart)
        {
            // linq2db matches the row by the entity's primary key, so the PartID on the passed
            // object decides which row changes.
            await _appDataConnection.UpdateAsync(axPart);
        }
        #endregion
        #region InsertAsync
        /// <summary>
        /// Inserts one AxPart.
        /// </summary>
        /// <param name="axPart"></param>
        /// <returns>Task.</returns>
        public async Task InsertAsync(AxPart axPart)
        {
            // A single insert; the base class overload taking a sequence inserts one row per
            // element, each in its own call.
            await _appDataConnection.InsertAsync(axPart);
        }
        #endregion
        #region DeleteAsync
        /// <summary>
        /// Deletes one AxPart by Id.
        /// </summary>
        /// <param name="axPartId">The identifier.</param>
        /// <returns>Task.</returns>
        public async Task DeleteAsync(Guid axPartId)
        {
            // Looking the part up first turns a missing id into a silent no-op instead of a failed
            // delete.
            AxPart axPart = await GetByIdAsync(axPartId);

            if (axPart != null)
            {
                // Calls the entity overload, which deletes by the primary key of the loaded
                // object.
                await DeleteAsync(axPart);
            }
        }
        #endregion
        #region DeleteAsync_Overriding
        /// <summary>
        /// Deletes the specified AxPart.
        /// </summary>
        /// <param name="axPart">The AxPart.</param>
        /// <returns>Task.</returns>
        /// <remarks>
        /// this one is delete by Model and not by Id
        /// </remarks>
        public async Task DeleteAsync(AxPart axPart)
        {
            // Deletes by the entity's primary key, so only the key values of the passed object
            // matter.
            await _appDataConnection.DeleteAsync(axPart);
        }
        #endregion
    }
}
