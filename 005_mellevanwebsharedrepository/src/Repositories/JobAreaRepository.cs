/*
 * Lists, looks up, adds and removes job areas through the inherited data connection. The ID-based
 * delete looks the area up first, while the object-based delete sends it straight to the
 * connection.
 */
using System;
using System.Threading.Tasks;
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class JobAreaRepository : BaseAppRepository<JobArea>, IJobAreaRepository
    {
        #region Constructors

        public JobAreaRepository(IAppDataConnection appDataConnection)
            : base(appDataConnection)
        {
        }

        #endregion

        public async Task<System.Collections.Generic.IList<JobArea>> GetAllAsync()
        {
            // Unlike the expense and invoice line type lists, no Enabled filter is applied here,
            // so every job area row is returned.
            return await _appDataConnection.JobAreas.ToListAsync();
        }

        public async Task<JobArea> GetByIdAsync(Guid id)
        {
            return await _appDataConnection.JobAreas.FirstOrDefaultAsync(jobArea => jobArea.JobAreaID == id);
        }

        public async Task InsertAsync(JobArea jobArea)
        {
            await _appDataConnection.InsertAsync(jobArea);
        }

        public async Task DeleteAsync(Guid jobAreaId)
        {
            // An ID with no row returns null, and the delete is skipped.
            var jobArea = await GetByIdAsync(jobAreaId);
            if (jobArea != null)
            {
                await DeleteAsync(jobArea);
            }
        }

        public async Task DeleteAsync(JobArea jobArea)
        {
            await _appDataConnection.DeleteAsync(jobArea);
        }
    }
}
