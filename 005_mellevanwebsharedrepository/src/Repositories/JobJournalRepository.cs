/*
 * Writes and removes job journal entries through the app data connection given to the base
 * repository, and never reads them back here. Deleting by job loads all of that job's entries and
 * then deletes each one in its own call.
 */
#region

using core.extensions.DataTypes;
using core.repositories.Interfaces;
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

#endregion

namespace mellevan.web.shared.repository.Repositories;

public partial class JobJournalRepository : BaseAppRepository<JobJournal>, IJobJournalRepository {
    #region Constructors

    public JobJournalRepository(IAppDataConnection appDataConnection) : base(appDataConnection) { }

    #endregion

    #region IJobJournalRepository Members

    /// <summary>
    /// Virtual, so a derived repository can add work around inserting an entry.
    /// </summary>
    public virtual async Task InsertAsync(JobJournal jobJournal) {
        await _appDataConnection.InsertAsync(jobJournal);
    }

    public async Task DeleteByJobIdAsync(Guid jobId) {
        var existingJobJournals = await _appDataConnection
                                      .JobJournals
                                      .Where(jobJournal => jobJournal.JobID == jobId)
                                      .ToListAsync();

        // When the job has no entries, the loop is skipped and nothing is deleted.
        if (existingJobJournals.Any())
            await existingJobJournals.ForEachAsync(async jobJournal => {
                await _appDataConnection.DeleteAsync(jobJournal);
            });
    }

    public async Task DeleteAsync(JobJournal jobJournal) {
        await _appDataConnection.DeleteAsync(jobJournal);
    }

    #endregion
}
