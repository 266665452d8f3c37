/*
 * Provides data access for authentication: repositories for web users, client portals and user
 * permissions, plus generic writes and transactions sent straight to the authentication data
 * connection. The constructor passes the connection to the base class and throws
 * ArgumentNullException for any null repository. Login auditing builds a record and stores it
 * through the same generic insert path.
 */
using mellevan.shared.repositories.managers;
using mellevan.shared.repositories.managers.interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Managers.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Managers;

public class WebAuthenticationRepositoryManager : BaseAuthenticationRepositoryManager, IWebAuthenticationRepositoryManager
{
    private readonly IWebUserRepository _webUserRepository;
    private readonly IClientPortalRepository _clientPortalRepository;
    private readonly IWebUserPermissionRepository _webUserPermissionRepository;
    /// <summary>
    /// Narrows the base class connection to the authentication type; the cast throws
    /// InvalidCastException if that object does not implement IWebAuthenticationDataConnection.
    /// </summary>
    public override IWebAuthenticationDataConnection Repository => (IWebAuthenticationDataConnection)base.Repository;


    public WebAuthenticationRepositoryManager(IWebAuthenticationDataConnection webAuthenticationDataConnection, IClientPortalRepository clientPortalRepository,
        IWebUserRepository webUserRepository, IWebUserPermissionRepository webUserPermissionRepository)
        : base(webAuthenticationDataConnection
        ) =>
        (_webUserRepository, _clientPortalRepository, _webUserPermissionRepository) = (
            webUserRepository ?? throw new ArgumentNullException(nameof(webUserRepository)),
            clientPortalRepository ?? throw new ArgumentNullException(nameof(clientPortalRepository)),
            webUserPermissionRepository
                ?? throw new ArgumentNullException(nameof(webUserPermissionRepository)));

    /// <summary>
    /// Each call inserts a new record with a fresh random GUID and the current UTC time, so
    /// repeated logins under one user name create separate entries rather than updating one.
    /// </summary>
    public async Task LogWebUserLoginAsync(string userName)
    {
        var login = new WebUserLogin
        {
            LoginID = Guid.NewGuid(),
            LoginDate = DateTime.UtcNow,
            Username = userName
        };

        await InsertAsync(login);
    }
    /// <summary>
    /// The opened transaction is only returned, not stored on this manager, so the caller must keep
    /// hold of it.
    /// </summary>
    public virtual async Task<RepositoryTransaction> BeginTransactionAsync() =>
        new(await Repository.BeginTransactionAsync());
    
    public async Task InsertAsync<TEntity>(
        TEntity entity) where TEntity : class => await Repository.InsertAsync(entity);

    public async Task UpdateAsync<TEntity>(
        TEntity entity) where TEntity : class => await Repository.UpdateAsync(entity); 

    public async Task DeleteAsync<TEntity>(
        TEntity entity) where TEntity : class => await Repository.DeleteAsync(entity);

    public IWebUserRepository WebUsers => _webUserRepository;

    public IClientPortalRepository ClientPortals => _clientPortalRepository;

    public IWebUserPermissionRepository WebUserPermissions => _webUserPermissionRepository;
}
