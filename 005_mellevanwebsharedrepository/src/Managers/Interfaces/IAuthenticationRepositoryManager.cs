/*
 * Binds the generic manager to the authentication connection and adds repositories for web users,
 * their permissions and client portals.
 */
using mellevan.web.shared.repository.Repositories.Interfaces;
using mellevan.web.shared.repository.DataConnections.Interfaces;

namespace mellevan.web.shared.repository.Managers.Interfaces;

public interface IAuthenticationRepositoryManager
    : IRepositoryManager<IAuthenticationDataConnection>
{
    IWebUserRepository WebUsers{ get; }
    IWebUserPermissionRepository WebUserPermissions { get; }
    IClientPortalRepository ClientPortals { get; }
    /// <summary>
    /// Takes a user name rather than an id and returns only a Task.
    /// </summary>
    Task LogWebUserLoginAsync(string userName);
}
