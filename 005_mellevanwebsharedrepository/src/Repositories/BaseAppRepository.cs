using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.Repositories
{
    /// <summary>
    /// Defers all CRUD operations to LinqToDB
    /// </summary>
    public abstract class BaseAppRepository<TEntity>
    {
        /// <summary>
        /// Shared by all derived repositories; set once in the constructor and never null
        /// afterwards.
        /// </summary>
        protected IAppDataConnection _appDataConnection;

        /// <summary>
        /// The same connection seen as the web app connection, as the newer repositories read it.
        /// </summary>
        protected IWebAppDataConnection _baseAppDataConnection => _appDataConnection as IWebAppDataConnection;

        public BaseAppRepository(IAppDataConnection appDataConnection)
        {
            // This takes the injected appDataConnection and
            // gets it into a field that's available to all methods

            _appDataConnection = appDataConnection ?? throw new ArgumentNullException(nameof(appDataConnection));
        }

        /// <summary>
        /// Inserts a list of entities into the corresponding database table.
        /// </summary>
        /// <param name="entities">The entities to be inserted.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        public virtual async Task InsertAsync(IEnumerable<TEntity> entities)
        {
            // A null sequence is treated like an empty one: nothing is inserted and no exception
            // is raised.
            if (entities == null)
            {
                return;
            }

            // Rows are inserted one at a time with no transaction, so a failure part way leaves
            // the earlier rows in the table.
            foreach (TEntity entity in entities)
            {
                await _appDataConnection.InsertAsync(entity);
            }
        }

        /// <summary>
        /// Ids of the engineers whose PDA user is in one of the web user's depots.
        /// </summary>
        protected IQueryable<Guid> GetWebUserEngineerIds(Guid? webUserId)
        {
            return from axDepotWebUser in _appDataConnection.AxDepotWebUsers
                join axDepotPdaUser in _appDataConnection.AxDepotPdaUsers on axDepotWebUser.DepotID equals axDepotPdaUser.DepotID
                join pdaUser in _appDataConnection.PdaUsers on axDepotPdaUser.PDAUserID equals pdaUser.PDAUserID
                where axDepotWebUser.WebUserID == webUserId
                select pdaUser.EngineerID;
        }
    }

    /// <summary>
    /// Same insert behaviour as BaseAppRepository, but against the authentication database
    /// connection.
    /// </summary>
    public abstract class BaseAuthenticationRepository<TEntity>
    {
        protected IAuthenticationDataConnection _authenticationDataConnection;

        protected IWebAuthenticationDataConnection _baseAuthenticationDataConnection => _authenticationDataConnection as IWebAuthenticationDataConnection;

        public BaseAuthenticationRepository(IAuthenticationDataConnection authenticationDataConnection)
        {
            _authenticationDataConnection = authenticationDataConnection ?? throw new ArgumentNullException(nameof(authenticationDataConnection));
        }

        /// <summary>
        /// Inserts a list of entities into the corresponding database table.
        /// </summary>
        /// <param name="entities">The entities to be inserted.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        public virtual async Task InsertAsync(IEnumerable<TEntity> entities)
        {
            if (entities == null)
            {
                return;
            }

            foreach (TEntity entity in entities)
            {
                // Each element is awaited before the next starts, so inserts run strictly in
                // sequence order.
                await _authenticationDataConnection.InsertAsync(entity);
            }
        }
    }
}
