using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobCategoryRepository
{
    Task<IList<JobCategory>> GetAllAsync();
    Task<JobCategory> GetByIdAsync(Guid id);
    Task UpdateAsync(JobCategory jobCategory);
    Task InsertAsync(JobCategory jobCategory);
    Task DeleteAsync(Guid jobCategoryId);
    Task DeleteAsync(JobCategory jobCategory);
}
