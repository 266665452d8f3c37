/*
 * Persists job invoice lines through the app data connection handed to the base repository. Single
 * lines are read by JobInvoiceLineID, inserted, updated or deleted, and all lines of one job can
 * be removed at once. Deleting by id reuses GetByIdAsync and then the entity overload of
 * DeleteAsync, so both deletes end in the same call. Bulk deletion loads every line for the job
 * into memory first and then deletes them one at a time.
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

public partial class JobInvoiceLineRepository : BaseAppRepository<JobInvoiceLine>, IJobInvoiceLineRepository {
    #region Constructors

    public JobInvoiceLineRepository(IAppDataConnection appDataConnection) : base(appDataConnection) { }

    #endregion

    #region IJobInvoiceLineRepository Members

    /// <summary>
    /// Returns null when no line has this id, as FirstOrDefaultAsync does on an empty result.
    /// </summary>
    public async Task<JobInvoiceLine> GetByIdAsync(Guid id) {
        var existingJobInvoiceLine =
            await _appDataConnection
                .JobInvoiceLines
                .FirstOrDefaultAsync(existingJobInvoiceLine => existingJobInvoiceLine.JobInvoiceLineID == id);

        return existingJobInvoiceLine;
    }


    public async Task UpdateAsync(JobInvoiceLine jobInvoiceLine) {
        await _appDataConnection.UpdateAsync(jobInvoiceLine);
    }

    public async Task InsertAsync(JobInvoiceLine jobInvoiceLine) {
        await _appDataConnection.InsertAsync(jobInvoiceLine);
    }

    public async Task DeleteByJobIdAsync(Guid jobId) {
        var existingJobInvoiceLines = await _appDataConnection
                                          .JobInvoiceLines
                                          .Where(existingJobInvoiceLine => existingJobInvoiceLine.JobID == jobId)
                                          .ToListAsync();

        // An empty list skips the per-row loop, so a job with no invoice lines ends with nothing
        // changed.
        if (existingJobInvoiceLines.Any())
            await existingJobInvoiceLines.ForEachAsync(async existingJobInvoiceLine => {
                await _appDataConnection.DeleteAsync(existingJobInvoiceLine);
            });
    }

    public async Task DeleteAsync(Guid jobInvoiceLineId) {
        var existingJobInvoiceLine = await GetByIdAsync(jobInvoiceLineId);
        // An unknown id is not an error: the lookup yields null and nothing is deleted.
        if (existingJobInvoiceLine != null) await DeleteAsync(existingJobInvoiceLine);
    }

    public async Task DeleteAsync(JobInvoiceLine jobInvoiceLine) {
        await _appDataConnection.DeleteAsync(jobInvoiceLine);
    }

    #endregion
}
