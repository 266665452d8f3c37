/*
 * Manages AxJobTaskAssetPart rows, grouped by JobTaskAssetID, through the inherited data
 * connection, with lookup, insert, update and delete. Single parts are found by AssetPartID and
 * groups by parent id. DeleteByParentIdAsync reuses GetByParentIdAsync to load a group before
 * deleting each row. DeleteAsync(Guid) reuses GetByIdAsync, so an unknown id does nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

using LinqToDB;
using core.repositories.Interfaces;
using core.extensions.DataTypes;
using System.Linq;

namespace mellevan.web.shared.repository.Repositories
{
    public class JobTaskAssetPartRepository : BaseAppRepository<AxJobTaskAssetPart>, IJobTaskAssetPartRepository
    {
        public JobTaskAssetPartRepository(IAppDataConnection appDataConnection)
            : base(appDataConnection)
        {
        }

        public async Task<AxJobTaskAssetPart> GetByIdAsync(Guid jobTaskAssetPartId)
        {
            // The lookup key is the AssetPartID column. When no row matches, null is returned.
            var assetPart = await _appDataConnection.JobTaskAssetParts
                .FirstOrDefaultAsync(assetPart => assetPart.AssetPartID.Equals(jobTaskAssetPartId));

            return assetPart;
        }

        public async Task<List<AxJobTaskAssetPart>> GetByParentIdAsync(Guid parentId)
        {
            return await _appDataConnection.JobTaskAssetParts
                .Where(taskAssetPart => taskAssetPart.JobTaskAssetID.Equals(parentId))
                .ToListAsync();
        }

        /// <summary>
        /// LinqToDB targets the row identified by the entity's primary key mapping, so the object
        /// must carry the key of the row to change.
        /// </summary>
        public async Task UpdateAsync(AxJobTaskAssetPart jobTaskAssetPart)
        {
            await _appDataConnection.UpdateAsync(jobTaskAssetPart);
        }

        public async Task InsertAsync(AxJobTaskAssetPart jobTaskAssetPart)
        {
            await _appDataConnection.InsertAsync(jobTaskAssetPart);
        }

        public async Task DeleteAsync(Guid jobTaskAssetPartId)
        {
            var assetPart = await this.GetByIdAsync(jobTaskAssetPartId);
            if (assetPart != null)
            {
                await this.DeleteAsync(assetPart);
            }
        }

        public async Task DeleteAsync(AxJobTaskAssetPart jobTaskAssetPart)
        {
            await _appDataConnection.DeleteAsync(jobTaskAssetPart);
        }

        public async Task DeleteByParentIdAsync(Guid parentId)
        {
            // A parent with no parts yields an empty list and no deletes. Otherwise each loaded
            // part is deleted with its own call.
            var list = await this.GetByParentIdAsync(parentId);
            if (list.Any())
            {
                await list.ForEachAsync(async (jobTaskAssetPart) =>
                {
                    await _appDataConnection.DeleteAsync(jobTaskAssetPart);
                });
            }
        }
    }
}
