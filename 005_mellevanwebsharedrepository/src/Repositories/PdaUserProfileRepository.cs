/*
 * Reads and writes PDA user profile rows through the web-app data connection from
 * BaseWebAppRepository, and soft-deletes them by setting IsDeleted instead of removing rows.
 * GetAllAsync leaves out rows marked deleted, while GetByIdAsync, UpdateAsync and both DeleteAsync
 * overloads match on PDAUserProfileID alone. Each method awaits a single LinqToDB call and keeps
 * no state of its own, so the methods can be called in any order.
 */
using core.repositories.Interfaces;
using LinqToDB;
using Microsoft.Extensions.Logging;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;


namespace mellevan.web.shared.repository.Repositories
{
    public class PdaUserProfileRepository : BaseWebAppRepository<PDAUserProfile>, IPdaUserProfileRepository
    {
        public PdaUserProfileRepository(IWebAppDataConnection webAppDataConnection)
            : base(webAppDataConnection)
        {

        }

        /// <summary>
        /// The IsDeleted == false test runs in the query, so the database returns only live
        /// profiles; an empty table or a table of deleted rows gives an empty list, not null.
        /// </summary>
        public async Task<IList<PDAUserProfile>> GetAllAsync()
        {
            var pdaUserProfiles = await _webAppdataConnection.PDAUserProfiles
                .Where(pdaUserProfile => pdaUserProfile.IsDeleted == false)
                .ToListAsync();

            return pdaUserProfiles;
        }

        /// <summary>
        /// No IsDeleted filter is applied here, so a soft-deleted profile is still found;
        /// FirstOrDefaultAsync yields null when no row has this ID.
        /// </summary>
        public async Task<PDAUserProfile> GetByIdAsync(Guid id)
        {
            var pdaUserProfile = await _webAppdataConnection.PDAUserProfiles
                .FirstOrDefaultAsync(existingPDAUserProfile => existingPDAUserProfile.PDAUserProfileID == id);

            return pdaUserProfile;
        }

        public async Task UpdateAsync(PDAUserProfile pdaUserProfile)
        {
            // The row is matched by the argument's ID, and the initializer names the columns
            // copied from the argument; IsDeleted is not among them.
            await _webAppdataConnection.Update(existingPDAUserProfile => existingPDAUserProfile.PDAUserProfileID == pdaUserProfile.PDAUserProfileID, newPdaUserProfile => new PDAUserProfile
            {
                PDAUserProfileID = pdaUserProfile.PDAUserProfileID,
                SimproftURL = pdaUserProfile.SimproftURL,
                SimproftUserName = pdaUserProfile.SimproftUserName,
                SimproftAPIKey = pdaUserProfile.SimproftAPIKey,
                IsActiveDirectoryUser = pdaUserProfile.IsActiveDirectoryUser,
                ADUserName = pdaUserProfile.ADUserName,
                IsLocationDefault = pdaUserProfile.IsLocationDefault,
                Location = pdaUserProfile.Location
            });
        }

        public async Task InsertAsync(PDAUserProfile pdaUserProfile)
        {
            await _webAppdataConnection.InsertAsync(pdaUserProfile);
        }

        /// <summary>
        /// LinqToDB turns this into one UPDATE that sets IsDeleted to true where the ID matches,
        /// without reading the row first; an unknown ID changes nothing and raises no error.
        /// </summary>
        public async Task DeleteAsync(Guid pdaUserProfileId)
        {
            await _webAppdataConnection.PDAUserProfiles
                .Where(existingPdaUserProfile => existingPdaUserProfile.PDAUserProfileID == pdaUserProfileId)
                .Set(setExistingPdaUserProfile => setExistingPdaUserProfile.IsDeleted, setExistingPdaUserProfileValue => true)
                .UpdateAsync();
        }

        /// <summary>
        /// Only the entity's ID is read, so any other changed properties on it are not saved.
        /// </summary>
        public async Task DeleteAsync(PDAUserProfile pdaUserProfile)
        {
            await _webAppdataConnection.PDAUserProfiles
                .Where(existingPdaUserProfile => existingPdaUserProfile.PDAUserProfileID == pdaUserProfile.PDAUserProfileID)
                .Set(setExistingPdaUserProfile => setExistingPdaUserProfile.IsDeleted, setExistingPdaUserProfileValue => true)
                .UpdateAsync();
        }
    }
}
