/*
 * Reads, writes and deletes follow-up action state events through the inherited data connection.
 * Insert, update and delete take an event object and hand it to the connection. The ID-based
 * delete looks the event up first and skips the delete when none is found. Clearing a job loads
 * every event with that JobID into memory and deletes them one by one.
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
    public class FollowUpActionStateEventRepository : BaseAppRepository<FUAStateEvent>, IFollowUpActionStateEventRepository
    {
        #region Constructors

        public FollowUpActionStateEventRepository(IAppDataConnection appDataConnection)
            : base(appDataConnection)
        {
        }

        #endregion

        public async Task<FUAStateEvent> GetByIdAsync(Guid id)
        {
            // Yields null when no event matches.
            return await _appDataConnection.FollowUpActionStateEvents.FirstOrDefaultAsync(fuaStateEvent => fuaStateEvent.FUAStateEventID == id);
        }

        public async Task UpdateAsync(FUAStateEvent followUpActionStateEvent)
        {
            await _appDataConnection.UpdateAsync(followUpActionStateEvent);
        }

        public async Task InsertAsync(FUAStateEvent followUpActionStateEvent)
        {
            await _appDataConnection.InsertAsync(followUpActionStateEvent);
        }

        public async Task DeleteByJobIdAsync(Guid jobId)
        {
            var followUpActionStateEvents = await _appDataConnection.FollowUpActionStateEvents
                .Where(followUpActionStateEvent => followUpActionStateEvent.JobID == jobId)
                .ToListAsync();

            // With no matching events the loop is skipped, and the method finishes without
            // touching the database.
            if (followUpActionStateEvents.Any())
            {
                await followUpActionStateEvents.ForEachAsync(async followUpActionStateEvent =>
                {
                    await _appDataConnection.DeleteAsync(followUpActionStateEvent);
                });
            }
        }

        public async Task DeleteAsync(Guid followUpActionStateEventId)
        {
            // This takes two round trips: a read, then a delete of the object that was found. A
            // missing ID ends here.
            var followUpActionStateEvent = await GetByIdAsync(followUpActionStateEventId);
            if (followUpActionStateEvent != null)
            {
                await DeleteAsync(followUpActionStateEvent);
            }
        }

        public async Task DeleteAsync(FUAStateEvent followUpActionStateEvent)
        {
            await _appDataConnection.DeleteAsync(followUpActionStateEvent);
        }
    }
}
