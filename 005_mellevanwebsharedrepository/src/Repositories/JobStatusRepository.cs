/*
 * Reads job statuses with their JobStatusColors and each colour's QxColour loaded alongside them,
 * and inserts or deletes statuses through the inherited data connection.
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

namespace mellevan.web.shared.repository.Repositories
{
    public class JobStatusRepository : BaseAppRepository<JobStatus>, IJobStatusRepository
    {
        public JobStatusRepository(IAppDataConnection appDataConnection) 
            : base(appDataConnection)
        {
        }

        public async Task<IList<JobStatus>> GetAllAsync()
        {
            // LoadWith followed by ThenLoad makes LinqToDB fill JobStatusColors and, under each
            // entry, its QxColour, so callers get the colour data without further queries.
            var jobStatus = _appDataConnection.JobStatuses
                .LoadWith(_ => _.JobStatusColors)
                .ThenLoad(_ => _.QxColour);
            return await jobStatus.ToListAsync();
        }
        
        public async Task<JobStatus> GetByIdAsync(int id)
        {
            var jobStatus = _appDataConnection.JobStatuses
                .LoadWith(_ => _.JobStatusColors)
                .ThenLoad(_ => _.QxColour);
            // Returns null when no status has this integer id. The same eager loading as
            // GetAllAsync applies.
            return await jobStatus.FirstOrDefaultAsync(jobStatus => jobStatus.JobStatusID == id);
        }

        public async Task InsertAsync(JobStatus jobStatus)
        {
            await _appDataConnection.InsertAsync(jobStatus);
        }

        public async Task DeleteAsync(int jobStatusId)
        {
            // The status is looked up first, so a missing id is ignored rather than raising an
            // error.
            var jobStatus = await this.GetByIdAsync(jobStatusId);
            if (jobStatus != null)
            {
                await this.DeleteAsync(jobStatus);
            }
        }

        public async Task DeleteAsync(JobStatus jobStatus)
        {
            await _appDataConnection.DeleteAsync(jobStatus);
        }
    }
}
