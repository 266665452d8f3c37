using mellevan.web.shared.models.CrudOperation.Job;
using mellevan.web.shared.repository.Managers.Interfaces;

namespace mellevan.web.shared.repository.UnitOfWork.Interfaces;

/// <summary>
/// Defines methods that a unit of work abstraction for an App Repository Manager must support.
/// </summary>
/// <typeparam name="TRepositoryManager">The concrete type of <see cref="IAppRepositoryManager" />.</typeparam>
public interface IDeleteJobByIdUnitOfWork<TRepositoryManager> : IAppUnitOfWork<TRepositoryManager>
    where TRepositoryManager : IAppRepositoryManager
{
    /// <summary>
    /// The method given the jobId, will delete the job and its detail information on the webuser data connection.
    /// </summary>
    /// <param name="jobId">The job to be deleted.</param>
    Task<(JobDeletedResult jobDeletedResult, JobsUpdatedResult jobsUpdatedResult)> DeleteJobByIdAsync(Guid jobId);
}
