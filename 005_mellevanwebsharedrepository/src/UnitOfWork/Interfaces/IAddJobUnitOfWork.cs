using mellevan.web.shared.models.CrudOperation.Job;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.repository.Managers.Interfaces;

namespace mellevan.web.shared.repository.UnitOfWork.Interfaces;

/// <summary>
/// Defines methods that a unit of work abstraction for an App Repository Manager must support.
/// </summary>
/// <typeparam name="TRepositoryManager">The concrete type of <see cref="IAppRepositoryManager" />.</typeparam>
public interface IAddJobUnitOfWork<TRepositoryManager> : IAppUnitOfWork<TRepositoryManager>
    where TRepositoryManager : IAppRepositoryManager
{
    /// <summary>
    /// The method given the <see cref="JobPatchOperationModel">, will add the job and its detail information on the webuser data connection.
    /// </summary>
    /// <param name="jobPatchOperationModels">All the jobs that will be added.</param>
    Task<JobAddedResult> AddJobAsync(JobPatchOperationModel jobPatchOperationModels);
}
