/*
 * Handles job expense rows through the inherited app data connection: lookup by id, update, insert
 * and three ways to delete. Deleting by id first resolves the entity through GetByIdAsync, so a
 * missing id does nothing. Deleting by job loads all of that job's expenses and deletes them one
 * by one.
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
  public class JobExpenseRepository : BaseAppRepository<JobExpense>, IJobExpenseRepository
  {
    public JobExpenseRepository(IAppDataConnection appDataConnection)
      :base(appDataConnection)
    {
    }

    public async Task<JobExpense> GetByIdAsync(Guid id)
    {
      // Yields null when no expense matches; DeleteAsync(Guid) checks for that null.
      return await _appDataConnection.JobExpenses.FirstOrDefaultAsync(existingJobExpense =>
        existingJobExpense.JobExpenseID == id
      );
    }

    public async Task UpdateAsync(JobExpense jobExpense)
    {
      await _appDataConnection.UpdateAsync(jobExpense);
    }

    public async Task InsertAsync(JobExpense jobExpense)
    {
      await _appDataConnection.InsertAsync(jobExpense);
    }

    public async Task DeleteByJobIdAsync(Guid jobId)
    {
      // Fetches every expense for the job up front; each one is then deleted with its own call.
      var existingJobExpenses = await _appDataConnection.JobExpenses.Where(jobExpense => jobExpense.JobID == jobId).ToListAsync();
      if (existingJobExpenses.Any())
      {
        await existingJobExpenses.ForEachAsync(async jobExpense =>
          await _appDataConnection.DeleteAsync(jobExpense)
        );
      }
    }

    public async Task DeleteAsync(Guid jobExpenseId)
    {
      var jobExpenseInDb = await GetByIdAsync(jobExpenseId);
      if (jobExpenseInDb!= null)
      {
        await DeleteAsync(jobExpenseInDb);
      }

    }

    public async Task DeleteAsync(JobExpense jobExpense)
    {
      await _appDataConnection.DeleteAsync(jobExpense);
    }
  }
}
