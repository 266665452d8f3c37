/*
 * Sets out an authentication repository manager bound to the authentication data connection. It
 * adds repositories for web users, their permissions and client portals.
 */
using mellevan.shared.repositories.managers.interfaces;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Managers.Interfaces
{
    public interface IWebAuthenticationRepositoryManager : IBaseAuthenticationRepositoryManager<IWebAuthenticationDataConnection>
    {
        #region Repositories
        IWebUserRepository WebUsers { get; }
        IWebUserPermissionRepository WebUserPermissions { get; }
        IClientPortalRepository ClientPortals { get; }
        #endregion
    }
}
