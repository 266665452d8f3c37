using mellevan.shared.repositories.dataconnections.interfaces;
using mellevan.shared.repositories.models;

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
