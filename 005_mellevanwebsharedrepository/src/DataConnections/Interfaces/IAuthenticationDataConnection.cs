/*
 * Describes the smaller connection used for sign-in and authorization work, as a LinqToDB
 * IDataContext. It offers an async transaction, inserts, and tables for users, logins, SSO
 * providers, client portals, depots and permissions. IAppDataConnection extends this interface, so
 * the application connection can be used wherever this one is expected.
 */
using LinqToDB;
using LinqToDB.Data;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.DataConnections.Interfaces;

public partial interface IAuthenticationDataConnection : IDataContext
{
    /// <summary>
    /// Returns LinqToDB's own DataConnectionTransaction; the caller must commit it or roll it back.
    /// </summary>
    Task<DataConnectionTransaction> BeginTransactionAsync();

    /// <summary>
    /// Insert is the only write declared at this level.
    /// </summary>
    Task InsertAsync<TEntity>(TEntity entity) where TEntity : class;
}

partial interface IAuthenticationDataConnection
{
    /// <summary>
    /// The fifteen permission tables form five group-role, group and role sets: asset, CRM contact,
    /// job, system and follow-up action.
    /// </summary>
    ITable<PermissionAssetGroupRole> PermissionAssetGroupRoles { get; }
    ITable<PermissionAssetGroup> PermissionAssetGroups { get; }
    ITable<PermissionAssetRole> PermissionAssetRoles { get; }
    ITable<PermissionCrmContactGroupRole> PermissionCrmContactGroupRoles { get; }
    ITable<PermissionCrmContactGroup> PermissionCrmContactGroups { get; }
    ITable<PermissionCrmContactRole> PermissionCrmContactRoles { get; }
    ITable<PermissionJobGroupRole> PermissionJobGroupRoles { get; }
    ITable<PermissionJobGroup> PermissionJobGroups { get; }
    ITable<PermissionJobRole> PermissionJobRoles { get; }
    ITable<PermissionSystemGroupRole> PermissionSystemGroupRoles { get; }
    ITable<PermissionSystemGroup> PermissionSystemGroups { get; }
    ITable<PermissionSystemRole> PermissionSystemRoles { get; }
    ITable<PermissionFollowUpActionGroupRole> PermissionFollowUpActionGroupRoles { get; }
    ITable<PermissionFollowUpActionGroup> PermissionFollowUpActionGroups { get; }
    ITable<PermissionFollowUpActionRole> PermissionFollowUpActionRoles { get; }
    ITable<WebUserPermission> WebUserPermissions { get; }
    ITable<WebUser> WebUsers { get; }
    ITable<SSOProvider> SsoProviders { get; }
    ITable<WebUserLogin> WebUserLogins { get; }
    ITable<ClientPortalUser> ClientPortalUsers { get; }
    ITable<ClientPortal> ClientPortals { get; }
    ITable<AxDepot> AxDepots { get; }
}
