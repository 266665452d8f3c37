/*
 * Reads, inserts, updates and deletes Credit rows through the data connection held by the base
 * repository. Deletes by credit id or by job id first load the matching rows, so an unknown id or
 * a job with no credits ends without any delete call. Each single-row delete goes through the
 * connection's entity delete.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using core.extensions.DataTypes;
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.web.shared.repository.Exceptions;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class CreditRepository : BaseAppRepository<Credit>, ICreditRepository
    {
        public CreditRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
        { }

        /// <summary>
        /// Returns null when no credit has this id, and the id-based delete relies on that to skip
        /// missing rows.
        /// </summary>
        public async Task<Credit> GetByIdAsync(Guid id)
        {
            return await _appDataConnection.Credits
                .FirstOrDefaultAsync(credit => credit.CreditID == id);
        }

        public async Task UpdateAsync(Credit credit)
        {
            await _appDataConnection.UpdateAsync(credit);
        }

        public async Task InsertAsync(Credit credit)
        {
            await _appDataConnection.InsertAsync(credit);
        }

        public async Task DeleteByJobIdAsync(Guid jobId)
        {
            // The job's credits are loaded into a list first so that each entity can be passed to
            // the connection's entity delete.
            var existingCredits = await _appDataConnection.Credits
                .Where(credit => credit.JobID == jobId)
                .ToListAsync();

            if (existingCredits.Any())
            {
                await existingCredits.ForEachAsync(async credit => await _appDataConnection.DeleteAsync(credit));
            }
        }
        
        public async Task DeleteAsync(Guid creditId)
        {
            var existingCredit = await GetByIdAsync(creditId);

            if (existingCredit != null)
            {
                await DeleteAsync(existingCredit);
            }
        }

        public async Task DeleteAsync(Credit credit)
        {
            await _appDataConnection.DeleteAsync(credit);
        }
    }
}
