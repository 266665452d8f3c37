/*
 * Inserts, lists, fetches and deletes mobile online query config records keyed by a Guid
 * MobileOnlineQueryConfigID, using the web app data connection held by the base repository. The
 * delete-by-id method builds on the other two methods: it first calls GetByIdAsync and then hands
 * the loaded entity to the entity-based DeleteAsync. As a result, a Guid with no matching row does
 * nothing instead of failing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using core.repositories.Interfaces;
using LinqToDB;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class MobileOnlineQueryConfigRepository : BaseWebAppRepository<MobileOnlineQueryConfig>, IMobileOnlineQueryConfigRepository
    {
        public MobileOnlineQueryConfigRepository(IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection)
        {
        }

        public async Task InsertAsync(MobileOnlineQueryConfig mobileOnlineQueryConfig)
        {
            // The entity is written as given through LinqToDB, and the affected-row count is
            // ignored.
            await _baseAppDataConnection.InsertAsync(mobileOnlineQueryConfig);
        }

        public async Task<IList<MobileOnlineQueryConfig>> GetAllAsync()
        {
            // Returns every row with no filter; an empty table yields an empty list.
            return await _baseAppDataConnection.MobileOnlineQueryConfigs.ToListAsync();
        }

        public async Task<MobileOnlineQueryConfig> GetByIdAsync(Guid mobileOnlineQueryConfigId)
        {
            // Returns null when no row has this Guid, which the delete-by-id method below relies
            // on.
            return await _baseAppDataConnection.MobileOnlineQueryConfigs.FirstOrDefaultAsync(mobileOnlineQueryConfig => mobileOnlineQueryConfig.MobileOnlineQueryConfigID == mobileOnlineQueryConfigId);
        }

        public Task UpdateAsync(MobileOnlineQueryConfig mobileOnlineQueryConfig)
        {
            throw new NotImplementedException();
        }

        public async Task DeleteAsync(MobileOnlineQueryConfig mobileOnlineQueryConfig)
        {
            // LinqToDB builds the DELETE statement from the entity's mapped key, so the passed
            // object only needs its key populated to find the row.
            await _baseAppDataConnection.DeleteAsync(mobileOnlineQueryConfig);
        }

        public async Task DeleteAsync(Guid mobileOnlineQueryConfigId)
        {
            // Deleting by id costs two round trips, one SELECT here and one DELETE, and a row
            // removed between them just makes the second statement affect nothing.
            var mobileOnlineQueryConfig = await GetByIdAsync(mobileOnlineQueryConfigId);
            // An unknown Guid leaves the table unchanged and the task completes normally without
            // throwing.
            if (mobileOnlineQueryConfig != null)
                await DeleteAsync(mobileOnlineQueryConfig);
        }
    }
}
