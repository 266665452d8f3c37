namespace mellevan.web.shared.repository.UnitOfWork.Interfaces;

/// <summary>
/// Defines methods that a unit of work abstraction for an App Repository Manager must support.
/// </summary>
public interface IGetUserPermissionsUnitOfWork
{
    /// <summary>
    /// The method will configure the unit of work for the repositories that access the database.
    /// <see cref="IAppRepositoryManager" />
    /// </summary>
    void ConfigureRepositories();

    /// <summary>
    /// The method will get the user's permission names base on the scale, role and group.
    /// <see cref="IAppRepositoryManager" />
    /// </summary>
    /// <param name="webUserId"></param>
    Task<IList<string>> GetAllUserPermissionsAsync(Guid webUserId);
}
