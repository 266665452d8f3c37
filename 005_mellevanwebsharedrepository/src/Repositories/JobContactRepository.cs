/*
 * Manages job contacts, which are rows linking a CRM contact to a job by the pair of their IDs,
 * over the shared app data connection from BaseAppRepository. Reads and single-row writes go
 * through LinqToDB's async calls. The delete helpers first load the matching rows, then remove
 * each entity one at a time.
 */
using core.extensions.DataTypes;
using LinqToDB;
using LinqToDB.Tools;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.Repositories
{
    public class JobContactRepository : BaseAppRepository<JobContact>, IJobContactRepository
    {
        public JobContactRepository(IAppDataConnection appDataConnection) : base(appDataConnection) { }

        public async Task<IList<JobContact>> GetAllAsync()
        {
            // LoadWith makes the same query fill each contact's CRMContact association, so callers
            // can read it without a second query.
            return await _appDataConnection.JobContacts
                .LoadWith(jobContact => jobContact.CRMContact)
                .ToListAsync();
        }

        public async Task<JobContact> GetByCompositeIdsAsync(Guid leftId, Guid rightId)
        {
            // leftId is matched against the CRM contact ID and rightId against the job ID, so
            // callers must pass them in that order.
            return await _appDataConnection.JobContacts
                .Where(existingJobContact => existingJobContact.CRMContactID == leftId && existingJobContact.JobID == rightId)
                .FirstOrDefaultAsync();
        }
        public async Task UpdateAsync(JobContact jobContact)
        {
            await _appDataConnection.UpdateAsync(jobContact);
        }

        public async Task InsertAsync(JobContact jobContact)
        {
            await _appDataConnection.InsertAsync(jobContact);
        }

        public async Task DeleteAsync(JobContact jobContact)
        {
            await _appDataConnection.DeleteAsync(jobContact);
        }

        public async Task DeleteByCompositeIdsAsync(Guid leftId, Guid rightId)
        {
            // If no row matches the ID pair, the result is null and the delete is skipped.
            var jobContact = await GetByCompositeIdsAsync(leftId, rightId);

            if (jobContact != null) { await DeleteAsync(jobContact); }
        }

        public async Task DeleteByJobIdAsync(Guid jobId)
        {
            var jobContacts = await _appDataConnection.JobContacts
                .Where(existingJobContact => existingJobContact.JobID == jobId)
                .ToListAsync();
            // When the job has no contacts, the delete loop is never entered.
            if (jobContacts.Any())
            {
                await jobContacts.ForEachAsync(async jobContact => await _appDataConnection.DeleteAsync(jobContact));
            }
        }
    }
}
