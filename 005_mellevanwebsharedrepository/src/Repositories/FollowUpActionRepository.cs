/*
 * Reads, writes and deletes follow-up actions through the inherited data connection. Single rows
 * are fetched by ID, or passed straight to the connection's insert, update or delete. Deleting by
 * ID first fetches the row, so it takes two round trips. Clearing a job affects actions linked to
 * it in two ways: actions owned by the job are removed, while actions that only point to it as the
 * rectifying job are kept with that link cleared.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using core.extensions.DataTypes;
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class FollowUpActionRepository : BaseAppRepository<FollowUpAction>, IFollowUpActionRepository
    {
        #region Constructors

        public FollowUpActionRepository(IAppDataConnection appDataConnection)
            : base(appDataConnection)
        {
        }

        #endregion

        public async Task<FollowUpAction> GetByIdAsync(Guid id)
        {
            // Returns null when no action has that ID, which DeleteAsync(Guid) relies on.
            return await _appDataConnection.FollowUpActions.FirstOrDefaultAsync(action => action.FollowUpActionID == id);
        }

        public async Task UpdateAsync(FollowUpAction followUpAction)
        {
            await _appDataConnection.UpdateAsync(followUpAction);
        }

        public async Task InsertAsync(FollowUpAction followUpAction)
        {
            await _appDataConnection.InsertAsync(followUpAction);
        }

        public async Task DeleteByJobIdAsync(Guid jobId)
        {
            var followUpActions = await _appDataConnection.FollowUpActions
                .Where(followUpAction => followUpAction.JobID == jobId || followUpAction.RectifyJobID == jobId)
                .ToListAsync();
            if (followUpActions.Any())
            {
                await followUpActions.ForEachAsync(async followUpAction =>
                {
                    // A row whose JobID and RectifyJobID both equal jobId takes this branch and is
                    // deleted rather than updated.
                    if (followUpAction.JobID == jobId)
                    {
                        await _appDataConnection.DeleteAsync(followUpAction);
                    }
                    else if (followUpAction.RectifyJobID == jobId)
                    {
                        followUpAction.RectifyJobID = null;
                        await _appDataConnection.UpdateAsync(followUpAction);
                    }
                });
            }
        }

        public async Task DeleteAsync(Guid followUpActionId)
        {
            // An unknown ID makes this a no-op.
            var followUpAction = await GetByIdAsync(followUpActionId);
            if (followUpAction != null)
            {
                await DeleteAsync(followUpAction);
            }
        }

        public async Task DeleteAsync(FollowUpAction followUpAction)
        {
            await _appDataConnection.DeleteAsync(followUpAction);
        }
    }
}
