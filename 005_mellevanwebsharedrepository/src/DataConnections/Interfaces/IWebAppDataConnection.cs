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
        ITable<AssetConfig> AssetConfigs { get; }
        ITable<AxAdHocAsset> AxAdHocAssets { get; }
        ITable<AxAdHocAssetForm> AxAdHocAssetForms { get; }
        ITable<AxAdHocAssetPart> AxAdHocAssetParts { get; }
        ITable<AxAssetDef> AxAssetDefs { get; }
        ITable<AxAssetJournal> AxAssetJournals { get; }
        ITable<AxAssetStatus> AxAssetStatus { get; }
        ITable<AxDepotForm> AxDepotForms { get; }
        ITable<AxDepotPDA> AxDepotPdas { get; }
        ITable<AxJobTaskAsset> AxJobTaskAssets { get; }
        ITable<AxJobTaskAssetPart> AxJobTaskAssetParts { get; }
        ITable<AxPartAddReason> AxPartAddReasons { get; }
        ITable<AxPartSubCategory> AxPartSubCategories { get; }
        ITable<CameraQualitySetting> CameraQualitySettings { get; }
        ITable<Culture> Cultures { get; }
        ITable<CustomerMetaData> CustomerMetaData { get; }
        ITable<CustomerPricesheet> CustomerPriceSheets { get; }
        ITable<CustomerPricesheetProduct> CustomerPricesheetProducts { get; }
        ITable<CustomerProductHistoryValue> CustomerProductHistoryValues { get; }
        ITable<Grid> Grids { get; }
        ITable<GridColumn> GridColumns { get; }
        ITable<GridDefaultRow> GridDefaultRows { get; }
        ITable<HubConfig> HubConfigs { get; }
        ITable<Invoice> Invoices { get; }
        ITable<InvoiceStatus> InvoiceStatuses { get; }
        ITable<JobListView> JobListViews { get; }
        ITable<JobRejectReason> JobRejectReasons { get; }
        ITable<JobStatusColor> JobStatusColours { get; }
        ITable<LocationMetaData> LocationMetaData { get; }
        ITable<MobileOnlineQueryConfig> MobileOnlineQueryConfigs { get; }
        ITable<MobileUserProfile> MobileUserProfiles { get; }
        ITable<OnlineQuery> OnlineQueries { get; }
        ITable<OrderLine> OrderLines { get; }
        ITable<PDAUserPasswordPolicy> PdaUserPasswordPolicies { get; }
        ITable<PDAUserProfile> PdaUserProfiles { get; }
        ITable<PartStatus> PartStatus { get; }
        ITable<PasswordHistory> PasswordHistories { get; }
        ITable<ProductCategory> ProductCategories { get; }
        ITable<ProductHistoryCalculation> ProductHistoryCalculations { get; }
        ITable<QxAnswerType> QxAnswerTypes { get; }
        ITable<QxAnswerTypeGroup> QxAnswerTypeGroups { get; }
        ITable<QxAuditBoundary> QxAuditBoundaries { get; }
        ITable<QxAuditGrid> QxAuditGrids { get; }
        ITable<QxAuditGridCell> QxAuditGridCells { get; }
        ITable<QxAuditGridCellAnswer> QxAuditGridCellAnswers { get; }
        ITable<QxAuditGridColumn> QxAuditGridColumns { get; }
        ITable<QxAuditGridRow> QxAuditGridRows { get; }
        ITable<QxAuditQuestion> QxAuditQuestions { get; }
        ITable<QxAuditQuestionAnswer> QxAuditQuestionAnswers { get; }
        ITable<QxAuditQuestionCommentsAdditional> QxAuditQuestionCommentsAdditionals { get; }
        ITable<QxAuditQuestionNextStepsAdditional> QxAuditQuestionNextStepsAdditionals { get; }
        ITable<QxAuditQuestionNotesAdditional> QxAuditQuestionNotesAdditionals { get; }
        ITable<QxAuditQuestionPhotoAdditional> QxAuditQuestionPhotoAdditionals { get; }
        ITable<QxAuditQuestionPriorityAdditional> QxAuditQuestionPriorityAdditionals { get; }
        ITable<QxAuditQuestionReasonAdditional> QxAuditQuestionReasonAdditionals { get; }
        ITable<QxAuditSection> QxAuditSections { get; }
        ITable<QxFormBoundary> QxFormBoundaries { get; }
        ITable<QxQuestion> QxQuestions { get; }
        ITable<ReturnLine> ReturnLines { get; }
        ITable<ScanConfig> ScanConfigs { get; }
        ITable<ScheduledProgram> ScheduledPrograms { get; }
        ITable<ScheduledProgramType> ScheduledProgramTypes { get; }
        ITable<ScheduledUnit> ScheduledUnits { get; }
        ITable<ScheduledUnitType> ScheduledUnitTypes { get; }
        ITable<ScheduledWork> ScheduledWorks { get; }
        ITable<ScheduledWorkDocStore> ScheduledWorkDocStores { get; }
        ITable<SiteMetaData> SiteMetaData { get; }
        ITable<SiteOperativeLogin> SiteOperativeLogins { get; }
        ITable<SiteProductHistoryValue> SiteProductHistoryValues { get; }
        ITable<SubLocationMetaData> SubLocationMetaData { get; }
        ITable<TAClockEntry> TAClockEntries { get; }
        ITable<TAConfig> TAConfigs { get; }
        ITable<TAShiftUser> TAShiftUsers { get; }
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
