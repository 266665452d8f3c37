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

        /// <summary>
        /// Returns the distinct depot ids linked to the web user, as a CTE named "DepotCTE" so it can
        /// be reused by the site filter.
        /// </summary>
        protected IQueryable<Guid> GetWebUserDepotIdsCTE(Guid webUserId)
        {
            return _appDataConnection.AxDepotWebUsers.Where(axDepotWebUser => axDepotWebUser.WebUserID == webUserId)
                .Select(axDepotWebUser => axDepotWebUser.DepotID)
                .Distinct()
                .AsCte("DepotCTE");
        }

        /// <summary>
        /// Returns the ids of sites whose own depot and customer's depot are each either unset or among
        /// the user's depots. Sites with neither depot set are included only when showAllDepots is
        /// true. Both depot sets are wrapped as CTEs, so they are applied in SQL rather than loaded
        /// into memory.
        /// </summary>
        protected IQueryable<Guid> GetDepotisedSiteIdsCTE(Guid webUserId, bool showAllDepots)
        {
            var depotIdQueryable = this.GetWebUserDepotIdsCTE(webUserId);

            // Example: a site with no depot whose customer is in one of the user's depots passes the
            // second test. A site in one of the user's depots whose customer is in a depot outside the
            // user's set fails every test.
            return _appDataConnection.Sites
                .Where(site => (site.DepotID == null && site.Customer.DepotID == null && showAllDepots) || (site.DepotID == null && depotIdQueryable.Contains(site.Customer.DepotID.Value)) || (site.Customer.DepotID == null && depotIdQueryable.Contains(site.DepotID.Value)) || (depotIdQueryable.Contains(site.DepotID.Value) && depotIdQueryable.Contains(site.Customer.DepotID.Value)))
                .Select(site => site.SiteID)
                .Distinct()
                .AsCte("SiteCTE");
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
