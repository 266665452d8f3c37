/*
 * Lists, adds and removes job engineer roles through the inherited app data connection. Each
 * method is a single awaited call with no filtering or existence check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;
using LinqToDB;

using core.extensions;
using core.extensions.DataTypes;

namespace mellevan.web.shared.repository.Repositories
{
  public class JobEngineerRoleRepository : BaseAppRepository<JobEngineerRole>, IJobEngineerRoleRepository
  {
    public JobEngineerRoleRepository(IAppDataConnection appDataConnection)
      : base(appDataConnection)
    {
    }

    public async Task<IList<JobEngineerRole>> GetAllAsync()
    {
      // Loads the whole roles table with no filter or ordering, so rows come back in whatever
      // order the database returns.
      return await _appDataConnection.JobEngineerRoles.ToListAsync();
    }

    public async Task InsertAsync(JobEngineerRole jobEngineerRole)
    {
      await _appDataConnection.InsertAsync(jobEngineerRole);
    }

    public async Task DeleteAsync(JobEngineerRole jobEngineerRole)
    {
      await _appDataConnection.DeleteAsync(jobEngineerRole);
    }
  }
}
