/*
 * Stores job notes through the app data connection given to the base repository. Single notes are
 * read by JobNoteID, inserted, updated and deleted, and all notes of one job can be removed
 * together. The Guid overload of DeleteAsync looks the note up first and passes the loaded entity
 * to the entity overload. DeleteByJobIdAsync loads every note for the job and deletes each in a
 * separate call.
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

public partial class JobNoteRepository : BaseAppRepository<JobNote>, IJobNoteRepository {
    #region Constructors

    public JobNoteRepository(IAppDataConnection appDataConnection) : base(appDataConnection) { }

    #endregion

    #region IJobNoteRepository Members

    /// <summary>
    ///     Get JobNote by JobNoteID.
    /// </summary>
    public async Task<JobNote> GetByIdAsync(Guid id) {
        // FirstOrDefaultAsync yields null when the id matches no note, so callers must handle a
        // null result.
        var existingJobNote = await _appDataConnection
                                  .JobNotes
                                  .FirstOrDefaultAsync(existingJobNote => existingJobNote.JobNoteID == id);

        return existingJobNote;
    }


    public async Task UpdateAsync(JobNote jobNote) {
        await _appDataConnection.UpdateAsync(jobNote);
    }

    public async Task InsertAsync(JobNote jobNote) {
        await _appDataConnection.InsertAsync(jobNote);
    }

    public async Task DeleteByJobIdAsync(Guid jobId) {
        var existingJobNotes = await _appDataConnection
                                   .JobNotes
                                   .Where(existingJobNote => existingJobNote.JobID == jobId)
                                   .ToListAsync();

        // With no notes for the job, the loop is skipped and nothing is deleted.
        if (existingJobNotes.Any())
            await existingJobNotes.ForEachAsync(async existingJobNote => {
                await _appDataConnection.DeleteAsync(existingJobNote);
            });
    }

    public async Task DeleteAsync(Guid jobNoteId) {
        var existingJobNote = await GetByIdAsync(jobNoteId);
        // An unknown id is ignored without raising an error.
        if (existingJobNote != null) await DeleteAsync(existingJobNote);
    }

    public async Task DeleteAsync(JobNote jobNote) {
        await _appDataConnection.DeleteAsync(jobNote);
    }

    #endregion
}
