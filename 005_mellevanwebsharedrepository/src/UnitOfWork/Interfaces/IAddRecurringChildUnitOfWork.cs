using System.Globalization;
using mellevan.web.shared.models.CrudOperation.Job;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.repository.Managers.Interfaces;

namespace mellevan.web.shared.repository.UnitOfWork.Interfaces;

/// <summary>
/// Defines methods that a unit of work abstraction for an App Repository Manager must support.
/// </summary>
/// <typeparam name="TRepositoryManager">The concrete type of <see cref="IAppRepositoryManager" />.</typeparam>
public interface IAddRecurringChildUnitOfWork<TRepositoryManager> : IAppUnitOfWork<TRepositoryManager>
    where TRepositoryManager : IAppRepositoryManager
{
    /// <summary>
    /// The method given the <see cref="JobPatchOperationModel" />, will add the job that is a child of a recurring parent and its detail information on the webuser data connection.
    /// </summary>
    /// <param name="webUserId">The webUserId of the user adding the job.</param>
    /// <param name="cultureInfo">The cultureInfo of the browser setting the language.</param>
    /// <param name="addJobPatchOperations">All the jobs that will be added.</param>
    /// <param name="updateJobPatchOperations">All the jobs that be updated - the parent of the recurrence.</param>
    Task<(JobAddedResult addResult, JobResult editResult)> AddRecurringChildAsync(Guid webUserId, CultureInfo cultureInfo, IList<JobPatchOperationModel> addJobPatchOperations, IList<JobPatchOperationModel> updateJobPatchOperations);
}
