/*
 * Exposes authentication and permission data through one LinqToDB connection, built from options
 * typed to this class. It adds async-named insert, delete and update wrappers and a table property
 * per entity. Each table property calls GetTable on every access, and that returns a query source,
 * so no rows are read until a query over it is enumerated. Inserts, updates and deletes run on
 * this same connection, so they join any transaction begun through BeginTransactionAsync on it.
 */
using LinqToDB;
using LinqToDB.Configuration;
using LinqToDB.Data;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;

namespace mellevan.web.shared.repository.DataConnections
{
    public class WebAuthenticationDataConnection : LinqToDB.Data.DataConnection, IWebAuthenticationDataConnection
    {
        /// <summary>
        /// The options are generic over this class, so a container can hold them apart from options
        /// built for other connection types.
        /// </summary>
        public WebAuthenticationDataConnection(LinqToDbConnectionOptions<WebAuthenticationDataConnection> options)
            : base(options)
        { }
        /// <summary>
        /// The cast makes the call bind to the base DataConnection method. A plain call here would
        /// pick this parameterless overload again and recurse.
        /// </summary>
        public async Task<DataConnectionTransaction> BeginTransactionAsync() { return await (this as DataConnection).BeginTransactionAsync(); }
        /// <summary>
        /// There is no await, so the synchronous Insert runs during the call and the returned task
        /// is already complete. DeleteAsync and UpdateAsync below work the same way.
        /// </summary>
        public async Task InsertAsync<TEntity>(TEntity entity) where TEntity : class
        {
            this.Insert(entity);
        }
        public async Task DeleteAsync<TEntity>(TEntity entity) where TEntity : class
        {
            this.Delete(entity);
        }
        public async Task UpdateAsync<TEntity>(TEntity entity) where TEntity : class
        {
            this.Update(entity);
        }

        #region User/Access
        /// <summary>
        /// Each area (asset, audit, CRM contact, job, system, follow-up action) has three tables:
        /// groups, roles, and the group-to-role links.
        /// </summary>
        public ITable<PermissionAssetGroup> PermissionAssetGroups => this.GetTable<PermissionAssetGroup>();
        public ITable<PermissionAssetRole> PermissionAssetRoles => this.GetTable<PermissionAssetRole>();
        public ITable<PermissionAssetGroupRole> PermissionAssetGroupRoles => this.GetTable<PermissionAssetGroupRole>();
        public ITable<PermissionAuditGroup> PermissionAuditGroups => this.GetTable<PermissionAuditGroup>();
        public ITable<PermissionAuditRole> PermissionAuditRoles => this.GetTable<PermissionAuditRole>();
        public ITable<PermissionAuditGroupRole> PermissionAuditGroupRoles => this.GetTable<PermissionAuditGroupRole>();
        public ITable<PermissionCrmContactGroup> PermissionCrmContactGroups => this.GetTable<PermissionCrmContactGroup>();
        public ITable<PermissionCrmContactRole> PermissionCrmContactRoles => this.GetTable<PermissionCrmContactRole>();
        public ITable<PermissionCrmContactGroupRole> PermissionCrmContactGroupRoles => this.GetTable<PermissionCrmContactGroupRole>();
        public ITable<PermissionJobGroup> PermissionJobGroups => this.GetTable<PermissionJobGroup>();
        public ITable<PermissionJobRole> PermissionJobRoles => this.GetTable<PermissionJobRole>();
        public ITable<PermissionJobGroupRole> PermissionJobGroupRoles => this.GetTable<PermissionJobGroupRole>();
        public ITable<PermissionSystemGroup> PermissionSystemGroups => this.GetTable<PermissionSystemGroup>();
        public ITable<PermissionSystemRole> PermissionSystemRoles => this.GetTable<PermissionSystemRole>();
        public ITable<PermissionSystemGroupRole> PermissionSystemGroupRoles => this.GetTable<PermissionSystemGroupRole>();
        public ITable<PermissionFollowUpActionGroup> PermissionFollowUpActionGroups => this.GetTable<PermissionFollowUpActionGroup>();
        public ITable<PermissionFollowUpActionRole> PermissionFollowUpActionRoles => this.GetTable<PermissionFollowUpActionRole>();
        public ITable<PermissionFollowUpActionGroupRole> PermissionFollowUpActionGroupRoles => this.GetTable<PermissionFollowUpActionGroupRole>();
        /// <summary>
        /// Per-user permissions, users, logins, SSO providers, client portals and depots follow the
        /// permission tables on the same connection.
        /// </summary>
        public ITable<WebUserPermission> WebUserPermissions => this.GetTable<WebUserPermission>();
        public ITable<WebUser> WebUsers => this.GetTable<WebUser>();
        public ITable<SSOProvider> SsoProviders => this.GetTable<SSOProvider>();
        public ITable<WebUserLogin> WebUserLogins => this.GetTable<WebUserLogin>();
        public ITable<ClientPortalUser> ClientPortalUsers => this.GetTable<ClientPortalUser>();
        public ITable<ClientPortal> ClientPortals => this.GetTable<ClientPortal>();
        public ITable<AxDepot> AxDepots => this.GetTable<AxDepot>();
        #endregion
    }
}
