/*
 * Reads, inserts, updates and deletes job-task asset rows through the app data connection
 * inherited from the base repository, with LinqToDB turning the LINQ filters into SQL. Deleting by
 * id loads the row first and then hands it to the entity overload. Deleting by job task loads
 * every matching row into a list and deletes each one separately.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using core.extensions.DataTypes;
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;
using System.Linq;

namespace mellevan.web.shared.repository.Repositories
{
    
    public class JobTaskAssetRepository : BaseAppRepository<AxJobTaskAsset>, IJobTaskAssetRepository
    {
        public JobTaskAssetRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
        {
        }

        /// <summary>
        /// Returns null when no asset row has this id.
        /// </summary>
        public async Task<AxJobTaskAsset?> GetByIdAsync(Guid jobTaskAssetId)
        {
            return await _appDataConnection.JobTaskAssets
                .FirstOrDefaultAsync(taskAsset => taskAsset.JobTaskAssetID == jobTaskAssetId);
        }

        /// <summary>
        /// Returns an empty list, not null, when the job task has no assets.
        /// </summary>
        public async Task<List<AxJobTaskAsset>> GetByParentIdAsync(Guid parentId)
        {
            return await _appDataConnection.JobTaskAssets
                .Where(taskAsset => taskAsset.JobTaskID == parentId)
                .ToListAsync();
        }

        public async Task UpdateAsync(AxJobTaskAsset jobTaskAsset)
        {
            await _appDataConnection.UpdateAsync(jobTaskAsset);
        }

        public async Task InsertAsync(AxJobTaskAsset jobTaskAsset)
        {
            await _appDataConnection.InsertAsync(jobTaskAsset);
        }

        /// <summary>
        /// An unknown id does nothing, because a delete is issued only when GetByIdAsync finds the
        /// row.
        /// </summary>
        public async Task DeleteAsync(Guid jobTaskAssetId)
        {
            var jobTaskAsset = await GetByIdAsync(jobTaskAssetId);

            if (jobTaskAsset != null)
            {
                await DeleteAsync(jobTaskAsset);
            }
        }

        public async Task DeleteAsync(AxJobTaskAsset jobTaskAsset)
        {

            await _appDataConnection.DeleteAsync(jobTaskAsset);
        }

        /// <summary>
        /// Matches rows on JobTaskID and sends one delete per loaded row rather than a single
        /// set-based delete. The Any check skips the loop when nothing matched.
        /// </summary>
        public async Task DeleteByParentIdAsync(Guid parentId)
        {
           var jobTaskAssets = await GetByParentIdAsync(parentId);

            if (jobTaskAssets.Any())
            {
                await jobTaskAssets.ForEachAsync(async jobTaskAsset =>
                {
                    await _appDataConnection.DeleteAsync(jobTaskAsset);
                });
            }
        }

        /// <summary>
        /// Gives the same result as DeleteByParentIdAsync, but queries the table directly instead
        /// of going through GetByParentIdAsync.
        /// </summary>
        public async Task DeleteByJobTaskIdAsync(Guid jobTaskId)
        {
            var jobTaskAssets = await _appDataConnection.JobTaskAssets.Where(jobTaskAsset => jobTaskAsset.JobTaskID == jobTaskId).ToListAsync();

            if (jobTaskAssets.Any())
            {
                await jobTaskAssets.ForEachAsync(async jobTaskAsset =>
                {
                    await _appDataConnection.DeleteAsync(jobTaskAsset);
                });
            }
        }
    }
}
