/*
 * Reads job status colour records through the web app data connection handed to the base
 * repository. The code can list every record or fetch one by its JobStatusColorID, and each read
 * is a single awaited LinqToDB query.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using core.repositories.Interfaces;
using LinqToDB;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class JobStatusColourRepository : BaseWebAppRepository<JobStatus>, IJobStatusColourRepository
    {
        public JobStatusColourRepository(IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection)
        {
        }

        public async Task<IList<JobStatusColor>> GetAllAsync()
        {
            // This loads the whole table into memory in one round trip, with no paging or
            // ordering.
            return await _baseAppDataConnection.JobStatusColours.ToListAsync();
        }
        
        public Task InsertAsync(JobStatusColor entity)
        {
            throw new NotImplementedException();
        }

        public Task InsertAsync(IEnumerable<JobStatusColor> entities)
        {
            throw new NotImplementedException();
        }

        public Task UpdateAsync(JobStatusColor entity)
        {
            throw new NotImplementedException();
        }

        public async Task<JobStatusColor> GetByIdAsync(int id)
        {
            // LinqToDB turns the lambda into a WHERE clause on JobStatusColorID. With no matching
            // row the result is null, not an exception, so an id of 3 that no row has returns
            // null. If several rows shared an id, the first one the database returns would be
            // used.
            return await _baseAppDataConnection.JobStatusColours.FirstOrDefaultAsync(jobStatusColour => jobStatusColour.JobStatusColorID == id);
        }

        public Task DeleteAsync(JobStatusColor entity)
        {
            throw new NotImplementedException();
        }

        public Task DeleteAsync(int id)
        {
            throw new NotImplementedException();
        }
    }
}
