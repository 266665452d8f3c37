/*
 * Reads, inserts and deletes job categories over the shared app data connection from
 * BaseAppRepository, using LinqToDB's async extensions. Deleting by ID first loads the row, then
 * hands that entity to the entity overload, so both deletes end in one call.
 */
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.Repositories
{
    public class JobCategoryRepository : BaseAppRepository<JobCategory>, IJobCategoryRepository
    {
        public JobCategoryRepository(IAppDataConnection appDataConnection) : base(appDataConnection) { }

        public async Task<IList<JobCategory>> GetAllAsync()
        {
            return await _appDataConnection.JobCategories.ToListAsync();
        }

        public async Task<JobCategory> GetByIdAsync(Guid id)
        {
            return await _appDataConnection.JobCategories.Where(jobCategory => jobCategory.JobCategoryID == id)
                .FirstOrDefaultAsync();
        }

        public async Task UpdateAsync(JobCategory jobCategory)
        {
            throw new NotImplementedException();
        }

        public async Task InsertAsync(JobCategory jobCategory)
        {
            await _appDataConnection.InsertAsync(jobCategory);
        }

        public async Task DeleteAsync(Guid jobCategoryId)
        {
            // An unknown ID gives null here, and the delete is then skipped without error.
            var jobCategory = await GetByIdAsync(jobCategoryId);
            if (jobCategory != null) { await DeleteAsync(jobCategory); }
        }

        public async Task DeleteAsync(JobCategory jobCategory)
        {
            // LinqToDB finds the row to delete by the entity's mapped primary key.
            await _appDataConnection.DeleteAsync(jobCategory);
        }
    }
}
