using AutoMapper;
using onpoint.net.framework.services.interfaces;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using LinqToDB;
using LinqToDB.Async;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobTypeRepository
{
    Task<IList<JobType>> GetAllAsync();
    Task<JobType> GetByIdAsync(int id);
    Task InsertAsync(JobType jobType);
    Task DeleteAsync(int jobTypeId);
    Task DeleteAsync(JobType jobType);
}
