/*
 * Reads and writes HubConfig rows through the base class's data connection, with async queries
 * against the HubConfigs table. Updates write the row first and then run a settings-fill step on
 * the same object.
 */
using core.repositories.Interfaces;
using LinqToDB;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.Repositories
{
    public class HubConfigRepository : BaseWebAppRepository<HubConfig>, IHubConfigRepository
    {
        public HubConfigRepository(IWebAppDataConnection webAppDataConnection)
            : base(webAppDataConnection)
        {
        }

        /// <summary>
        /// Loads the whole table into memory with no filter or ordering.
        /// </summary>
        public async Task<IList<HubConfig>> GetAllAsync()
        {
            return await _baseAppDataConnection.HubConfigs.ToListAsync();
        }

        public async Task<HubConfig> GetByIdAsync(Guid id)
        {
            // Returns null when no row has this id, and throws if more than one does.
            return await _baseAppDataConnection.HubConfigs.SingleOrDefaultAsync(c => c.HubConfigID.Equals(id));
        }

        public async Task UpdateAsync(HubConfig hubConfig)
        {
            // The existing row is updated before the hub settings are filled, and the fill step
            // works on the object passed in.
            await _baseAppDataConnection.UpdateAsync(hubConfig);

            await FillHubSettingsValuesForHubConfigAsync(hubConfig);
        }

        public async Task InsertAsync(HubConfig hubConfig)
        {
            // The row is built from an expression, so only Name goes into the INSERT; every other
            // column takes the table's default.
            await _baseAppDataConnection.HubConfigs.InsertAsync(() => new HubConfig()
            {
                Name = hubConfig.Name,

            });
        }

        public async Task DeleteAsync(Guid hubConfigId)
        {
            // Deletes with one set-based DELETE on the id without loading the row first; when no
            // row matches, nothing is removed and no error is raised.
            await _baseAppDataConnection.HubConfigs
                .Where(x => x.HubConfigID == hubConfigId)
                .DeleteAsync();
        }

        public async Task DeleteAsync(HubConfig hubConfig)
        {
            
        }
    }
}
