namespace mellevan.web.shared.repository.UnitOfWork.Interfaces;

/// <summary>
/// Defines methods that a unit of work abstraction for an App Repository Manager must support.
/// </summary>
public interface IGetTooltipTemplateConfigurationUnitOfWork
{
    /// <summary>
    /// The method will get the user's tooltip configuration file given the webUserId.
    /// </summary>
    /// <param name="webUserId"></param>
    Task<string> GetByWebUserIdAsync(Guid webUserId);
}
