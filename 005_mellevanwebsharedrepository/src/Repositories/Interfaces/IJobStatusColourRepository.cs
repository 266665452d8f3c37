using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using core.repositories.Interfaces;
using LinqToDB;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobStatusColourRepository
{
    Task<IList<JobStatusColor>> GetAllAsync();
    Task InsertAsync(JobStatusColor entity);
    Task InsertAsync(IEnumerable<JobStatusColor> entities);
    Task UpdateAsync(JobStatusColor entity);
    Task<JobStatusColor> GetByIdAsync(int id);
    Task DeleteAsync(JobStatusColor entity);
    Task DeleteAsync(int id);
}
