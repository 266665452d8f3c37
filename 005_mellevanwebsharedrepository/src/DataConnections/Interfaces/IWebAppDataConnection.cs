using LinqToDB;
using mellevan.shared.repositories.models;
using mellevan.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.DataConnections.Interfaces;

namespace mellevan.shared.repositories.dataconnections.interfaces
{
    /// <summary>
    /// The shared base of the app connections: a linq2db data context.
    /// </summary>
    public interface IBaseAppDataConnection : IDataContext
    {
    }
}

namespace mellevan.web.shared.repositories.dataconnections.interfaces
{
    /// <summary>
    /// The web app connection: everything the older IAppDataConnection offers (which includes the
    /// authentication tables), plus the tables only the newer repositories read. One connection
    /// class, WebAppDataConnection, serves both.
    /// </summary>
    public interface IWebAppDataConnection : IAppDataConnection, IBaseAppDataConnection
    {
        ITable<AxDepotForm> AxDepotForms { get; }
        ITable<CameraQualitySetting> CameraQualitySettings { get; }
        ITable<Culture> Cultures { get; }
        ITable<HubConfig> HubConfigs { get; }
        ITable<Invoice> Invoices { get; }
        ITable<InvoiceStatus> InvoiceStatuses { get; }
        ITable<JobListView> JobListViews { get; }
        ITable<JobRejectReason> JobRejectReasons { get; }
        ITable<JobStatusColor> JobStatusColours { get; }
        ITable<MobileOnlineQueryConfig> MobileOnlineQueryConfigs { get; }
        ITable<OnlineQuery> OnlineQueries { get; }
        ITable<PDAUserPasswordPolicy> PdaUserPasswordPolicies { get; }
        ITable<PasswordHistory> PasswordHistories { get; }
        ITable<ProductCategory> ProductCategories { get; }
        ITable<QxAuditQuestion> QxAuditQuestions { get; }
        ITable<QxAuditSection> QxAuditSections { get; }
        ITable<QxFormBoundary> QxFormBoundaries { get; }
        ITable<QxQuestion> QxQuestions { get; }
        ITable<ScanConfig> ScanConfigs { get; }
    }

    /// <summary>
    /// The web authentication connection: the older IAuthenticationDataConnection plus updates,
    /// deletes and the audit permission tables.
    /// </summary>
    public interface IWebAuthenticationDataConnection : IAuthenticationDataConnection
    {
        Task DeleteAsync<TEntity>(TEntity entity) where TEntity : class;
        Task UpdateAsync<TEntity>(TEntity entity) where TEntity : class;
        ITable<PermissionAuditGroup> PermissionAuditGroups { get; }
        ITable<PermissionAuditRole> PermissionAuditRoles { get; }
        ITable<PermissionAuditGroupRole> PermissionAuditGroupRoles { get; }
    }
}
