/*
 * Gives authentication and permission code a LINQ to DB connection restricted to web users, SSO
 * providers, logins, client portals, depots, and the asset, CRM-contact, job, system and
 * follow-up-action permission tables. It is built from options typed to this class. It offers a
 * transaction wrapper and a single-entity insert, and every table it exposes is mapped through
 * GetTable, including those that AppDataConnection throws on.
 */
using System.Threading.Tasks;
using LinqToDB;
using LinqToDB.Configuration;
using LinqToDB.Data;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.DataConnections.Interfaces;

namespace mellevan.web.shared.repository.DataConnections
{
    public class AuthenticationDataConnection: DataConnection, IAuthenticationDataConnection
    {
        public AuthenticationDataConnection(LinqToDbConnectionOptions<AuthenticationDataConnection> options): base(options)
        {
        }

        /// <summary>
        /// The base prefix keeps this from binding to itself; a bare call would prefer this
        /// parameterless overload and recurse forever.
        /// </summary>
        public async Task<DataConnectionTransaction> BeginTransactionAsync()
        {
            return await base.BeginTransactionAsync();
        }
        
        public async Task InsertAsync<TEntity>(TEntity entity) where TEntity : class
        {
            // The synchronous Insert extension writes the row before the method returns, so the
            // returned task is already complete. There are no update or delete wrappers on this
            // class.
            this.Insert(entity);
        }
        
        /// <summary>
        /// The permission tables come in triplets per area, in the order group, role, group-role.
        /// Each property calls GetTable anew on every read.
        /// </summary>
        public ITable<PermissionAssetGroup> PermissionAssetGroups                         => GetTable<PermissionAssetGroup>();
        public ITable<PermissionAssetRole> PermissionAssetRoles                           => GetTable<PermissionAssetRole>();
        public ITable<PermissionAssetGroupRole> PermissionAssetGroupRoles                 => GetTable<PermissionAssetGroupRole>();
        public ITable<PermissionCrmContactGroup> PermissionCrmContactGroups               => GetTable<PermissionCrmContactGroup>();
        public ITable<PermissionCrmContactRole> PermissionCrmContactRoles                 => GetTable<PermissionCrmContactRole>();
        public ITable<PermissionCrmContactGroupRole> PermissionCrmContactGroupRoles       => GetTable<PermissionCrmContactGroupRole>();
        public ITable<PermissionJobGroup> PermissionJobGroups                             => GetTable<PermissionJobGroup>();
        public ITable<PermissionJobRole> PermissionJobRoles                               => GetTable<PermissionJobRole>();
        public ITable<PermissionJobGroupRole> PermissionJobGroupRoles                     => GetTable<PermissionJobGroupRole>();
        public ITable<PermissionSystemGroup> PermissionSystemGroups                       => GetTable<PermissionSystemGroup>();
        public ITable<PermissionSystemRole> PermissionSystemRoles                         => GetTable<PermissionSystemRole>();
        public ITable<PermissionSystemGroupRole> PermissionSystemGroupRoles               => GetTable<PermissionSystemGroupRole>();
        public ITable<PermissionFollowUpActionGroup> PermissionFollowUpActionGroups       => GetTable<PermissionFollowUpActionGroup>();
        public ITable<PermissionFollowUpActionRole> PermissionFollowUpActionRoles         => GetTable<PermissionFollowUpActionRole>();
        public ITable<PermissionFollowUpActionGroupRole> PermissionFollowUpActionGroupRoles=> GetTable<PermissionFollowUpActionGroupRole>();
        /// <summary>
        /// WebUserPermissions, WebUsers, SsoProviders and AxDepots are also mapped on
        /// AppDataConnection. WebUserLogins and the two client-portal tables are readable only
        /// here.
        /// </summary>
        public ITable<WebUserPermission> WebUserPermissions                               => GetTable<WebUserPermission>();
        public ITable<WebUser> WebUsers                                                   => GetTable<WebUser>();
        public ITable<SSOProvider> SsoProviders                                           => GetTable<SSOProvider>();
        public ITable<WebUserLogin> WebUserLogins                                         => GetTable<WebUserLogin>();
        public ITable<ClientPortalUser> ClientPortalUsers                                 => GetTable<ClientPortalUser>();
        public ITable<ClientPortal> ClientPortals                                         => GetTable<ClientPortal>();
        public ITable<AxDepot> AxDepots                                                   => GetTable<AxDepot>();
    }
}
