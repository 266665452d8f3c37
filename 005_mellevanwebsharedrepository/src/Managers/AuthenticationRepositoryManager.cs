/*
 * Provides data access for authentication: three repositories injected alongside one
 * authentication data connection, generic insert, update and delete calls made on that connection,
 * and a helper that records a user login. The constructor rejects any null dependency before
 * storing it. Login logging builds a new record and goes through InsertAsync, so it shares the
 * connection with every other write here. Transactions are wrapped and returned but not kept, so
 * only the caller holds them.
 */
using System;
using System.Threading.Tasks;
using LinqToDB;
using LinqToDB.Data;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.web.shared.repository.Managers.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Managers
{
    public class AuthenticationRepositoryManager :
        IAuthenticationRepositoryManager
    {
        private readonly IAuthenticationDataConnection _authenticationDataConnection;
        private readonly IWebUserRepository _webUserRepository;
        private readonly IClientPortalRepository _clientPortalRepository;
        private readonly IWebUserPermissionRepository _webUserPermissionRepository;

        public IAuthenticationDataConnection Repository => _authenticationDataConnection;

        /// <summary>
        /// Initializes a new instance of the <see cref="AuthenticationRepositoryManager"/> class.
        /// </summary>
        /// <param name="authenticationDataConnection">The authentication data connection.</param>
        /// <param name="clientPortalRepository">The client portal repository.</param>
        /// <param name="webUserRepository">The web user repository.</param>
        /// <param name="webUserPermissionRepository">The web user permission repository.</param>
        /// <exception cref="ArgumentNullException">
        /// authenticationDataConnection
        /// or
        /// webUserRepository
        /// or
        /// clientPortalRepository
        /// or
        /// webUserPermissionRepository
        /// </exception>
        public AuthenticationRepositoryManager(
            IAuthenticationDataConnection authenticationDataConnection,
            IClientPortalRepository clientPortalRepository,
            IWebUserRepository webUserRepository,
            IWebUserPermissionRepository webUserPermissionRepository)
        {
            // Checks run in this order, not parameter order: if both clientPortalRepository and
            // webUserRepository are null, the exception names webUserRepository.
            _authenticationDataConnection = authenticationDataConnection ?? throw new ArgumentNullException(nameof(authenticationDataConnection));
            _webUserRepository = webUserRepository ?? throw new ArgumentNullException(nameof(webUserRepository));
            _clientPortalRepository = clientPortalRepository ?? throw new ArgumentNullException(nameof(clientPortalRepository));
            _webUserPermissionRepository = webUserPermissionRepository ?? throw new ArgumentNullException(nameof(webUserPermissionRepository));
        }

        public async Task LogWebUserLoginAsync(string userName)
        {
            // Each login gets a fresh Guid key and a UTC timestamp, so records from servers in
            // different time zones compare directly; userName is not checked here.
            var webUserLogin = new WebUserLogin() { LoginID = Guid.NewGuid(), LoginDate = DateTime.UtcNow, Username = userName };
            await InsertAsync(webUserLogin);
        }

        public virtual async Task<RepositoryTransaction> BeginTransactionAsync()
        {
            // Unlike AppRepositoryManager, the wrapped transaction is not stored on this instance;
            // only the returned object reaches it.
            var repositoryTransaction = new RepositoryTransaction(await _authenticationDataConnection.BeginTransactionAsync());
            return repositoryTransaction;
        }

        public async Task InsertAsync<TEntity>(TEntity entity)
            where TEntity : class
        {
            await _authenticationDataConnection.InsertAsync(entity);
            return;
        }


        public async Task UpdateAsync<TEntity>(TEntity entity)
            where TEntity : class
        {
            // The cast selects LinqToDB's IDataContext update; the connection must implement
            // IDataContext or the cast throws InvalidCastException.
            await ((IDataContext)_authenticationDataConnection).UpdateAsync(entity);
            return;
        }

        public async Task DeleteAsync<TEntity>(TEntity entity)
            where TEntity : class
        {
            // Deletes through the same IDataContext cast as UpdateAsync, while InsertAsync calls
            // the connection directly.
            await ((IDataContext)_authenticationDataConnection).DeleteAsync(entity);
            return;
        }

        public IWebUserRepository WebUsers => _webUserRepository;

        public IClientPortalRepository ClientPortals => _clientPortalRepository;

        public IWebUserPermissionRepository WebUserPermissions => _webUserPermissionRepository;
    }
}
