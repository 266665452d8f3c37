/*
 * Inserts, updates, reads and deletes EntityDocStore rows, and can remove every row that belongs
 * to one job. Deleting by id or by job first loads the matching rows and then deletes each loaded
 * object through the data connection. An unknown id or a job with no rows leads to no delete at
 * all.
 */
using AutoMapper;
using core.extensions.DataTypes;
using core.repositories.Interfaces;
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.Repositories;

public class EntityDocStoreRepository : BaseAppRepository<EntityDocStore>, IEntityDocStoreRepository
{

    public EntityDocStoreRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
    {
    }


    public async Task<EntityDocStore> GetByIdAsync(Guid id)
    {
        return await _appDataConnection.EntityDocStores.FirstOrDefaultAsync(existingEntityDocStore =>
            existingEntityDocStore.EntityDocID == id);
    }

    public async Task UpdateAsync(EntityDocStore entityDocStore)
    {
        await _appDataConnection.UpdateAsync(entityDocStore);
    }

    public async Task InsertAsync(EntityDocStore entityDocStore)
    {
        await _appDataConnection.InsertAsync(entityDocStore);
    }

    public async Task DeleteByJobIdAsync(Guid jobId)
    {
        // The rows are loaded before deleting, so a job with N documents costs one select plus N
        // separate delete statements.
        var jobEntityDocStores = await _appDataConnection.EntityDocStores.Where(entityDocStore => entityDocStore.JobID == jobId).ToListAsync();

        // When the job has no documents, the loop is skipped.
        if (jobEntityDocStores.Any())
        {
            // Each delete call removes one row by the primary key of the object loaded above.
            await jobEntityDocStores.ForEachAsync(async entityDocStore => await _appDataConnection.DeleteAsync(entityDocStore));
        }
    }

    public async Task DeleteAsync(Guid entityDocStoreId)
    {
        var entityDocStore = await GetByIdAsync(entityDocStoreId);

        // The null check turns deleting an unknown id into a no-op instead of passing null to the
        // delete call.
        if (entityDocStore != null)
        {
            await DeleteAsync(entityDocStore);
        }
    }

    /// <summary>
    /// The delete uses the object's mapped primary key to find the row, so only the key fields of
    /// the passed object need to hold correct values.
    /// </summary>
    public async Task DeleteAsync(EntityDocStore entityDocStore)
    {
        await _appDataConnection.DeleteAsync(entityDocStore);
    }
}
