using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using LinqToDB;
using core.repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobStatusRepository
{
    Task<IList<JobStatus>> GetAllAsync();
    Task<JobStatus> GetByIdAsync(int id);
    Task InsertAsync(JobStatus jobStatus);
    Task DeleteAsync(int jobStatusId);
    Task DeleteAsync(JobStatus jobStatus);
}
