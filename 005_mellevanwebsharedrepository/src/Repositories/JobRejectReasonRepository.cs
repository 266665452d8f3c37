/*
 * Lists job reject reason records through the web app data connection given to the constructor,
 * which passes it to the base repository; the listing method reads the connection through the base
 * class's _baseAppDataConnection field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using core.repositories.Interfaces;
using LinqToDB;
using mellevan.shared.repositories.dataconnections.interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class JobRejectReasonRepository : BaseWebAppRepository<JobRejectReason>, IJobRejectReasonRepository
    {
        /// <summary>
        /// The repository keeps no state of its own, so the connection passed in here is the only
        /// dependency the listing method uses.
        /// </summary>
        public JobRejectReasonRepository(IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection)
        {
        }

        public async Task<IList<JobRejectReason>> GetAllAsync()
        {
            // LinqToDB runs one query with no filter or ordering, so the list holds every row in
            // the order the database returns it, and an empty table gives an empty list rather
            // than null.
            return await _baseAppDataConnection.JobRejectReasons.ToListAsync();
        }

        public async Task<JobRejectReason> GetByIdAsync(int id)
        {
            throw new NotImplementedException();
        }

        public async Task UpdateAsync(JobRejectReason jobRejectReason)
        {
            throw new NotImplementedException();
        }

        public async Task InsertAsync(JobRejectReason jobRejectReason)
        {
            throw new NotImplementedException();
        }

        public async Task DeleteAsync(int jobRejectReasonId)
        {
            throw new NotImplementedException();
        }

        public async Task DeleteAsync(JobRejectReason jobRejectReason)
        {
            throw new NotImplementedException();
        }
    }
}
