using mellevan.web.shared.models.CrudOperation.Job;
using mellevan.web.shared.repository.Managers.Interfaces;

namespace mellevan.web.shared.repository.UnitOfWork.Interfaces;

/// <summary>
/// Defines methods that a unit of work abstraction for an App Repository Manager must support.
/// </summary>
/// <typeparam name="TRepositoryManager">The concrete type of <see cref="IAppRepositoryManager" />.</typeparam>
public interface IAddRecurrenceExceptionUnitOfWork<TRepositoryManager> : IAppUnitOfWork<TRepositoryManager>
    where TRepositoryManager : IAppRepositoryManager
{
    /// <summary>
    /// The method given the <see cref="parentJobId" />, will add the recurrence exception of the job and its detail information on the webuser data connection.
    /// </summary>
    /// <param name="parentJobId">The parent job id that the exception is added to.</param>
    /// <param name="startDate">The start date of the exception to add to the parent recurrence.</param>
    Task<JobResult> AddRecurrenceException(Guid parentJobId, DateTime startDate);
}
