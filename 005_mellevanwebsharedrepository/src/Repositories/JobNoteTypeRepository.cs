/*
 * Reads and adds note-type rows through the data connection held by BaseAppRepository. Each method
 * is a single LinqToDB call awaited in place, and the class keeps no state of its own.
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
    public class JobNoteTypeRepository : BaseAppRepository<JobNoteType>, IJobNoteTypeRepository
    {
        public JobNoteTypeRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
        {
        }

        public async Task InsertAsync(JobNoteType jobNoteType)
        {
            await _appDataConnection.InsertAsync(jobNoteType);
        }

        public async Task<IList<JobNoteType>> GetAllAsync()
        {
            // Rows with Enabled false are filtered out in the query. A disabled type is therefore
            // missing from this list but can still be fetched through GetByIdAsync.
            return await _appDataConnection.JobNoteTypes.Where(jnt => jnt.Enabled == true).ToListAsync();
        }

        public async Task<JobNoteType> GetByIdAsync(Guid id)
        {
            return await _appDataConnection.JobNoteTypes.Where(jnt => jnt.JobNoteTypeID == id).FirstOrDefaultAsync();
        }
    }
}
