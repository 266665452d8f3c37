/*
 * Reads job blob configurations over the shared app data connection from BaseAppRepository. It can
 * return all rows, one row by its ID, or the row linked to a web user's permission. LinqToDB's
 * async queries give an empty list or null when nothing matches. The user lookup runs two queries
 * in order: it finds a permission tied to the user, then loads the configuration that permission
 * names.
 */
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.Repositories
{
    public class JobBlobConfigurationRepository : BaseAppRepository<JobBlobConfiguration>, IJobBlobConfigurationRepository
    {
        public JobBlobConfigurationRepository(IAppDataConnection appDataConnection) : base(appDataConnection) { }

        public async Task<IList<JobBlobConfiguration>> GetAllAsync()
        {
            return await _appDataConnection.JobBlobConfigurations.ToListAsync();
        }

        public async Task<JobBlobConfiguration> GetByIdAsync(Guid jobBlobConfigurationId)
        {
            // When no row has this ID, the result is null rather than an exception.
            return await _appDataConnection.JobBlobConfigurations.Where(jobBlobConfiguration => jobBlobConfiguration.JobBlobConfigurationID == jobBlobConfigurationId)
                .FirstOrDefaultAsync();
        }

        public async Task<JobBlobConfiguration> GetByWebUserIdAsync(Guid webUserId)
        {
            // Matches a permission whose WebUsers association contains the user ID. If several
            // permissions match, the first row the database returns is used.
            var webUserPermission = await _appDataConnection.WebUserPermissions.Where(webUserPermission => webUserPermission.WebUsers.Any(webUser => webUser.WebUserID == webUserId))
                .FirstOrDefaultAsync();

            // When the user has no permission row, the method returns null without running the
            // second query.
            if (webUserPermission == null) { return null; }

            return await _appDataConnection.JobBlobConfigurations.Where(jobBlobConfiguration => jobBlobConfiguration.JobBlobConfigurationID == webUserPermission.JobBlobConfigurationID)
                .FirstOrDefaultAsync();
        }

        public Task InsertAsync(JobBlobConfiguration jobBlobConfiguration)
        {
            throw new NotImplementedException();
        }

        public Task UpdateAsync(JobBlobConfiguration jobBlobConfiguration)
        {
            throw new NotImplementedException();
        }

        public Task DeleteAsync(JobBlobConfiguration jobBlobConfiguration)
        {
            throw new NotImplementedException();
        }

        public Task DeleteAsync(Guid jobBlobConfigurationId)
        {
            throw new NotImplementedException();
        }
    }
}
