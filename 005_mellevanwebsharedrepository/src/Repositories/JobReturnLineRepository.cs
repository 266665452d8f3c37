/*
 * Reads, inserts, updates and deletes JobReturnLine rows through the shared application data
 * connection inherited from BaseAppRepository. Lookups filter the JobReturnLines table by row id
 * or by job id. The delete-by-id and delete-by-job paths first load the matching rows, then pass
 * each one to the connection's row delete.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

using LinqToDB;
using core.extensions.DataTypes;
using System.Linq;
using core.repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class JobReturnLineRepository : BaseAppRepository<JobReturnLine>, IJobReturnLineRepository
    {
        public JobReturnLineRepository(IAppDataConnection appDataConnection)
            : base(appDataConnection)
        {
        }

        /// <summary>
        /// Returns null when no row has this JobReturnLineID, and DeleteAsync(Guid) relies on that
        /// to skip missing ids.
        /// </summary>
        public async Task<JobReturnLine> GetByIdAsync(Guid jobReturnLineId)
        {
            var jobReturnLine = await _appDataConnection.JobReturnLines
                .FirstOrDefaultAsync(returnLine => returnLine.JobReturnLineID.Equals(jobReturnLineId));

            return jobReturnLine;
        }

        public async Task UpdateAsync(JobReturnLine jobReturnLine)
        {
            await _appDataConnection.UpdateAsync(jobReturnLine);
        }

        public async Task InsertAsync(JobReturnLine jobOrderLine)
        {
            await _appDataConnection.InsertAsync(jobOrderLine);
        }

        /// <summary>
        /// Removes every return line of one job by loading them into a list and issuing one delete
        /// per row. A job with no lines leaves the table untouched.
        /// </summary>
        public async Task DeleteByJobIdAsync(Guid jobId)
        {
            var list = await _appDataConnection.JobReturnLines
                .Where(jobReturnLine => jobReturnLine.JobID.Equals(jobId))
                .ToListAsync();
            if (list.Any())
            {
                await list.ForEachAsync(async (jobReturnLine) =>
                {
                    await _appDataConnection.DeleteAsync(jobReturnLine);
                });
            }
        }

        public async Task DeleteAsync(Guid jobReturnLineId)
        {
            // An unknown id gives null here, so the call does nothing instead of failing.
            var jobReturnLine = await this.GetByIdAsync(jobReturnLineId);
            if (jobReturnLine != null)
            {
                await this.DeleteAsync(jobReturnLine);
            }
        }

        public async Task DeleteAsync(JobReturnLine jobReturnLine)
        {
            await _appDataConnection.DeleteAsync(jobReturnLine);
        }
    }
}
