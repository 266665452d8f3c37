/*
 * Reads JobListView rows through the base class's data connection, either the whole set or one
 * view by its ListViewID.
 */
using core.repositories.Interfaces;
using LinqToDB;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.Repositories
{
    public partial class JobListViewRepository : BaseWebAppRepository<JobListView>, IJobListViewRepository
    {
        public JobListViewRepository(IWebAppDataConnection webAppDataConnection)
            : base(webAppDataConnection)
        {
        }
        public async Task<IList<JobListView>> GetAllAsync()
        {
            return await _baseAppDataConnection.JobListViews.ToListAsync();
        }

        public async Task<JobListView> GetByIdAsync(Guid id)
        {
            // Uses FirstOrDefault, so duplicate ids do not throw; with no ordering, which
            // duplicate comes back is not fixed, and null means no match.
            return await _baseAppDataConnection.JobListViews.FirstOrDefaultAsync(jobListView => jobListView.ListViewID == id);
        }
    }
}
