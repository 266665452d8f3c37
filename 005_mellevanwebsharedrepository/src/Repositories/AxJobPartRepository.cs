/*
 * Reads, inserts, updates and deletes job part rows through the shared app data connection.
 * Deleting by id looks the part up and reuses the entity overload, so an unknown id is ignored;
 * deleting by job loads all its parts and deletes each one.
 */
using core.extensions.DataTypes;
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    /// <summary>
    /// The axjobpart repository.
    /// </summary>
    public class AxJobPartRepository : BaseAppRepository<AxJobPart>, IAxJobPartRepository
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AxJobPartRepository"/> class.
        /// </summary>
        /// <param name="appDataConnection">
        /// The app data connection.
        /// </param>
        public AxJobPartRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
        {
        }

        public async Task<AxJobPart> GetByIdAsync(Guid jobPartId)
        {
            // Returns null when no part has this id, which the delete-by-id overload relies on.
            return await _appDataConnection.AxJobParts.FirstOrDefaultAsync(part => part.JobPartID == jobPartId);
        }

        public async Task UpdateAsync(AxJobPart jobPart)
        {
            await _appDataConnection.UpdateAsync(jobPart);
        }

        public async Task InsertAsync(AxJobPart jobPart)
        {
            await _appDataConnection.InsertAsync(jobPart);
        }

        public async Task DeleteByJobIdAsync(Guid jobId)
        {
            // Parts are loaded into memory first so each can go to the connection's entity delete;
            // a job with no parts deletes nothing.
            List<AxJobPart> parts = await _appDataConnection.AxJobParts.Where(axJobPart => axJobPart.JobID == jobId).ToListAsync();
            if (parts.Any())
            {
                await parts.ForEachAsync(async (AxJobPart jobPart) => await _appDataConnection.DeleteAsync(jobPart));
            }
        }

        public async Task DeleteAsync(Guid jobPartId)
        {
            AxJobPart part = await GetByIdAsync(jobPartId);
            if (part != null)
            {
                // Resolves to the AxJobPart overload below, not this Guid overload, so there is no
                // recursion.
                await DeleteAsync(part);
            }
        }

        public async Task DeleteAsync(AxJobPart jobPart)
        {
            await _appDataConnection.DeleteAsync(jobPart);
        }
    }
}
