/*
 * Sets out a unit of work over any app repository manager. Its one added operation takes a web
 * user permission model and returns a bool.
 */
using mellevan.web.shared.models.WebUserPermissions;
using mellevan.web.shared.repository.Managers.Interfaces;
using mellevan.web.shared.repository.UnitOfWork.Interfaces;

namespace mellevan.web.shared.repository.UnitOfWork.WebUserPermissions.Interfaces
{
    public interface IAddWebUserPermissionUnitOfWork<TRepositoryManager> : IAppUnitOfWork<TRepositoryManager>
        where TRepositoryManager : IAppRepositoryManager
    {
        #region AddAsync
        Task<bool> AddAsync(WebUserPermissionModel webUserPermissionModel);
        #endregion
    }
}
