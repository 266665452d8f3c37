/*
 * Stores and removes job edit-after-completion log rows through the data connection inherited from
 * BaseAppRepository. Inserts and single deletes pass the entity straight to the connection.
 * Deleting by job first loads every matching row, then deletes each one on its own.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;
using LinqToDB;

using core.extensions;
using core.extensions.DataTypes;

namespace mellevan.web.shared.repository.Repositories
{
  public class JobEditAfterCompletionLogRepository : BaseAppRepository<JobEditAfterCompletionLog>, IJobEditAfterCompletionLogRepository
  {
    public JobEditAfterCompletionLogRepository(IAppDataConnection appDataConnection) 
      : base(appDataConnection)
    {
    }

    public async Task InsertAsync(JobEditAfterCompletionLog jobEditAfterCompletionLog)
    {
      await _appDataConnection.InsertAsync(jobEditAfterCompletionLog);
    }

    public async Task DeleteByJobIdAsync(Guid jobId)
    {
      // All logs for the job are loaded before anything is deleted, so each row gets its own
      // delete call rather than one set-based statement; if nothing matches, nothing is deleted.
      var existingLogs = await _appDataConnection.JobEditAfterCompletionLogs.Where(jobEditAfterCompletionLog => jobEditAfterCompletionLog.JobID == jobId).ToListAsync();
      if (existingLogs.Any())
      {
        await existingLogs.ForEachAsync(async jobEditAfterCompletionLog =>
          await _appDataConnection.DeleteAsync(jobEditAfterCompletionLog)
        );
      }
    }

    public async Task DeleteAsync(JobEditAfterCompletionLog jobEditAfterCompletionLog)
    {
      await _appDataConnection.DeleteAsync(jobEditAfterCompletionLog);
    }
  }
}
