/*
 * Manages AxJobTaskAssetForm rows through the inherited data connection. Single forms are found by
 * JobTaskAssetFormID, and groups are found by their parent JobTaskAssetID. GetByParentIdAsync
 * feeds DeleteByParentIdAsync, which removes a whole group. DeleteAsync(Guid) goes through
 * GetByIdAsync so that unknown ids are skipped.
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
    public class JobTaskAssetFormRepository : BaseAppRepository<AxJobTaskAssetForm>, IJobTaskAssetFormRepository
    {
        public JobTaskAssetFormRepository(IAppDataConnection appDataConnection)
            : base(appDataConnection)
        {
        }

        public async Task<AxJobTaskAssetForm> GetByIdAsync(Guid jobTaskAssetFormId)
        {
            // FirstOrDefaultAsync yields null when no form has the given id.
            var assetForm = await _appDataConnection.JobTaskAssetForms
                .FirstOrDefaultAsync(assetForm => assetForm.JobTaskAssetFormID.Equals(jobTaskAssetFormId));

            return assetForm;
        }

        /// <summary>
        /// The parent id is matched against JobTaskAssetID. A parent with no forms gives an empty
        /// list, not null.
        /// </summary>
        public async Task<List<AxJobTaskAssetForm>> GetByParentIdAsync(Guid parentId)
        {
            return await _appDataConnection.JobTaskAssetForms
                .Where(taskAssetForm => taskAssetForm.JobTaskAssetID.Equals(parentId))
                .ToListAsync();
        }

        public async Task UpdateAsync(AxJobTaskAssetForm jobTaskAssetForm)
        {
            await _appDataConnection.UpdateAsync(jobTaskAssetForm);
        }

        public async Task InsertAsync(AxJobTaskAssetForm jobTaskAssetForm)
        {
            await _appDataConnection.InsertAsync(jobTaskAssetForm);
        }

        public async Task DeleteAsync(Guid jobTaskAssetFormId)
        {
            var assetForm = await this.GetByIdAsync(jobTaskAssetFormId);
            if (assetForm != null)
            {
                await this.DeleteAsync(assetForm);
            }
        }

        public async Task DeleteAsync(AxJobTaskAssetForm jobTaskAssetForm)
        {
            await _appDataConnection.DeleteAsync(jobTaskAssetForm);
        }

        /// <summary>
        /// Loads the list first and then deletes row by row, so three forms under one parent mean
        /// one select and three delete calls. An empty list is left alone.
        /// </summary>
        public async Task DeleteByParentIdAsync(Guid parentId)
        {
            var list = await this.GetByParentIdAsync(parentId);
            if (list.Any())
            {
                await list.ForEachAsync(async (jobTaskAssetForm) =>
                {
                    await _appDataConnection.DeleteAsync(jobTaskAssetForm);
                });
            }
        }
    }
}
