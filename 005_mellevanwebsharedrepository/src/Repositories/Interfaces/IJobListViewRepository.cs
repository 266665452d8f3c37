using core.repositories.Interfaces;
using LinqToDB;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobListViewRepository
{
    Task<IList<JobListView>> GetAllAsync();
    Task<JobListView> GetByIdAsync(Guid id);
}
