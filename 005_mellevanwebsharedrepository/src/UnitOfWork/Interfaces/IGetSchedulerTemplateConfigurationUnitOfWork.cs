namespace mellevan.web.shared.repository.UnitOfWork.Interfaces;

/// <summary>
/// Defines methods that a unit of work abstraction for an App Repository Manager must support.
/// </summary>
public interface IGetSchedulerTemplateConfigurationUnitOfWork
{
    /// <summary>
    /// The method will get the user's scheduler configuration file given the webUserId.
    /// </summary>
    /// <param name="webUserId">The id of the user.</param>
    Task<string> GetByWebUserIdAsync(Guid webUserId);
}
