using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using LinqToDB;
using core.extensions;
using core.extensions.DataTypes;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobEngineerRoleRepository
{
    Task<IList<JobEngineerRole>> GetAllAsync();
    Task InsertAsync(JobEngineerRole jobEngineerRole);
    Task DeleteAsync(JobEngineerRole jobEngineerRole);
}
