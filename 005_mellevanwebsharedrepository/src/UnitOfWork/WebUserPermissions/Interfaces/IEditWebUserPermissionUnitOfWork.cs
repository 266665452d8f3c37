using mellevan.web.shared.models.WebUserPermissions;
using mellevan.web.shared.repository.Managers.Interfaces;
using mellevan.web.shared.repository.UnitOfWork.Interfaces;

namespace mellevan.web.shared.repository.UnitOfWork.WebUserPermissions.Interfaces;

/// <summary>
/// Defines methods that a unit of work abstraction for an App Repository Manager must support.
/// </summary>
/// <typeparam name="TRepositoryManager">The concrete type of <see cref="IAppRepositoryManager" />.</typeparam>
public interface IEditWebUserPermissionUnitOfWork<TRepositoryManager> : IAppUnitOfWork<TRepositoryManager>
    where TRepositoryManager : IAppRepositoryManager
{
    /// <summary>
    /// The method given the <see cref="WebUserPermissionModel">, will update the WebUserPermission <see cref="Guid"> Ids to the WebUserPermission table
    /// </summary>
    /// <param name="webUserPermissionModel"></param>
    Task<bool> EditAsync(WebUserPermissionModel webUserPermissionModel);
}
