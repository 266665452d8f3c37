/*
 * Reads, writes and deletes job order lines through the inherited data connection. Deleting by id
 * goes through the Guid overload, which loads the row first and passes it to the entity overload,
 * so an unknown id does nothing. Removing all lines for a job loads them into memory and deletes
 * each one on its own, not in one statement.
 */
using core.extensions.DataTypes;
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
    public class JobOrderLineRepository : BaseAppRepository<JobOrderLine>, IJobOrderLineRepository
    {
        public JobOrderLineRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
        {
        }

        public async Task<JobOrderLine> GetByIdAsync(Guid id)
        {
            // Yields null when no line has this id. DeleteAsync(Guid) relies on that null to
            // detect a missing row.
            return await _appDataConnection.JobOrderLines.Where(existingJobOrderLine => existingJobOrderLine.JobOrderLineID == id).FirstOrDefaultAsync();
        }

        public async Task UpdateAsync(JobOrderLine jobOrderLine)
        {
            await _appDataConnection.UpdateAsync(jobOrderLine);
        }

        public async Task InsertAsync(JobOrderLine jobOrderLine)
        {
            await _appDataConnection.InsertAsync(jobOrderLine);
        }

        public async Task DeleteByJobIdAsync(Guid jobId)
        {
            // The list is fetched before any delete is issued. A job with no lines gives an empty
            // list, and nothing is deleted.
            List<JobOrderLine> allJobOrderLines = await _appDataConnection.JobOrderLines.Where(existingJobOrderLine => existingJobOrderLine.JobID == jobId).ToListAsync();

            if (allJobOrderLines.Any())
            {
                await allJobOrderLines.ForEachAsync(async existingJobOrderLine =>
                {
                    await _appDataConnection.DeleteAsync(existingJobOrderLine);
                });
            }
        }

        public async Task DeleteAsync(Guid jobOrderLineId)
        {
            JobOrderLine existingJobOrderLine = await GetByIdAsync(jobOrderLineId);

            if (existingJobOrderLine != null)
            {
                await DeleteAsync(existingJobOrderLine);
            }
        }

        public async Task DeleteAsync(JobOrderLine jobOrderLine)
        {
            await _appDataConnection.DeleteAsync(jobOrderLine);
        }
    }
}
