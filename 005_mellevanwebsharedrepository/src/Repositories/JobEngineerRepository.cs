/*
 * Reads, updates, inserts and deletes job-engineer rows through the inherited app data connection.
 * Deleting has three forms. Deleting by job loads all the job's rows and deletes each one.
 * Deleting by id looks the row up with GetByIdAsync and deletes it only if it is found. Deleting
 * by entity passes the row straight to the connection.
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
  public class JobEngineerRepository : BaseAppRepository<JobEngineer>, IJobEngineerRepository
  {
    public JobEngineerRepository(IAppDataConnection appDataConnection)
      :base(appDataConnection)
    {
    }

    public async Task<JobEngineer> GetByIdAsync(Guid id)
    {
      // Returns null when no row has this id; DeleteAsync(Guid) relies on that to skip unknown
      // ids.
      return await _appDataConnection.JobEngineers.FirstOrDefaultAsync(existingJobEngineer =>
        existingJobEngineer.JobEngineerID == id
      );
    }

    public async Task UpdateAsync(JobEngineer jobEngineer)
    {
      await _appDataConnection.UpdateAsync(jobEngineer);
    }

    public async Task InsertAsync(JobEngineer jobEngineer)
    {
      await _appDataConnection.InsertAsync(jobEngineer);
    }

    public async Task DeleteByJobIdAsync(Guid jobId)
    {
      // Loads every engineer row for the job into memory, then deletes them one call at a time.
      var existingJobEngineers = await _appDataConnection.JobEngineers.Where(jobEngineer => jobEngineer.JobID == jobId).ToListAsync();
      if (existingJobEngineers.Any())
      {
        await existingJobEngineers.ForEachAsync(async jobEngineer =>
          await _appDataConnection.DeleteAsync(jobEngineer)
        );
      }
    }

    public async Task DeleteAsync(Guid jobEngineerId)
    {
      // An unknown id is ignored and nothing is deleted.
      var existingLog = await GetByIdAsync(jobEngineerId);
      if (existingLog != null)
      {
        await DeleteAsync(existingLog);
      }
    }

    public async Task DeleteAsync(JobEngineer jobEngineer)
    {
      await _appDataConnection.DeleteAsync(jobEngineer);
    }
  }
}
