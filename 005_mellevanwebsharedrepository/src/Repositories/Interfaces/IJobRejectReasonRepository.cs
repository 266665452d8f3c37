using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using core.repositories.Interfaces;
using LinqToDB;
using mellevan.shared.repositories.dataconnections.interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobRejectReasonRepository
{
    Task<IList<JobRejectReason>> GetAllAsync();
    Task<JobRejectReason> GetByIdAsync(int id);
    Task UpdateAsync(JobRejectReason jobRejectReason);
    Task InsertAsync(JobRejectReason jobRejectReason);
    Task DeleteAsync(int jobRejectReasonId);
    Task DeleteAsync(JobRejectReason jobRejectReason);
}
