/*
 * Reads, inserts and deletes job issues through the app data connection given to the base
 * repository. Lookups go by JobIssueID. Deleting by id first fetches the row with GetByIdAsync and
 * then hands it to the entity overload of DeleteAsync. Unlike the other job repositories here, it
 * can list every issue but has no update or per-job delete.
 */
#region

using core.repositories.Interfaces;
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

#endregion

namespace mellevan.web.shared.repository.Repositories;

public partial class JobIssueRepository : BaseAppRepository<JobIssue>, IJobIssueRepository {
    #region Constructors

    public JobIssueRepository(IAppDataConnection appDataConnection) : base(appDataConnection) { }

    #endregion

    #region IJobIssueRepository Members

    /// <summary>
    /// Loads the whole table with no filter or paging.
    /// </summary>
    public async Task<IList<JobIssue>> GetAllAsync() {
        var jobIssues = await _appDataConnection
                              .JobIssues
                              .ToListAsync();

        return jobIssues;
    }


    public async Task<JobIssue> GetByIdAsync(Guid id) {
        var existingJobIssue =
            await _appDataConnection
                .JobIssues
                .FirstOrDefaultAsync(jobIssue => jobIssue.JobIssueID == id);

        return existingJobIssue;
    }

    public async Task InsertAsync(JobIssue jobIssue) {
        await _appDataConnection.InsertAsync(jobIssue);
    }

    public async Task DeleteAsync(Guid jobIssueId) {
        var jobMetaData = await GetByIdAsync(jobIssueId);
        // A missing id leaves the table untouched rather than throwing.
        if (jobMetaData != null) await DeleteAsync(jobMetaData);
    }

    public async Task DeleteAsync(JobIssue jobIssue) {
        await _appDataConnection.DeleteAsync(jobIssue);
    }

    #endregion
}
