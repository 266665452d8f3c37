/*
 * Gives the shared connection its data surface: generic insert, update, delete and bulk-copy
 * helpers that pass an entity straight to LinqToDB on this connection, and one read-only property
 * per mapped entity type that returns its table from GetTable. The properties keep no state, so
 * queries built on them reach the database only when enumerated or executed. Those queries run on
 * this connection and inside any transaction begun on it. Some properties are second names for the
 * same entity type, so either name yields the same SQL.
 */
using System.Threading.Tasks;
using LinqToDB.Configuration;
using LinqToDB.Data;
using LinqToDB;
using mellevan.shared.repositories.models.interfaces;
using mellevan.shared.repositories.models;
using System.Collections.Generic;

namespace mellevan.web.shared.repository.DataConnections
{
    /// <summary>
    /// Class holds all the database tables and relationships that allows you to interact with the database
    /// </summary>
    public partial class WebAppDataConnection
    {

        #region CRUD

        /// <summary>
        /// Hands the entity to LinqToDB's Insert extension, which writes one row from the type's
        /// column mapping. The explicit this is needed because an extension method on the current
        /// instance can't be called by its bare name. The affected-row count it returns is dropped.
        /// </summary>
        public async Task InsertAsync<TEntity>(TEntity entity) where TEntity : class
        {
            // Identity columns are left to the database and the generated value is not copied back
            // into the entity, so a caller that needs the new key must read it again.
            this.Insert(entity);
        }
        /// <summary>
        /// Deletes the row whose mapped primary key matches the entity's key values. Other fields
        /// play no part in the match, so an entity holding only its key is enough.
        /// </summary>
        public async Task DeleteAsync<TEntity>(TEntity entity) where TEntity : class
        {
            // A key that matches no row deletes nothing and raises no error here, because the
            // returned row count is ignored.
            this.Delete(entity);
        }
        /// <summary>
        /// Rewrites every mapped updatable column of the row found by the entity's primary key, so
        /// the entity must hold current values for all of them, not just the changed ones.
        /// </summary>
        public async Task UpdateAsync<TEntity>(TEntity entity) where TEntity : class
        {
            // As with delete, a key with no matching row changes nothing, and the dropped count is
            // the only sign of that.
            this.Update(entity);
        }
        /// <summary>
        /// Sends the whole list through LinqToDB's bulk copy on this connection in one call rather
        /// than one insert per entity. It awaits the copy, so a failure surfaces as a faulted task
        /// that callers must await to observe.
        /// </summary>
        public async Task BulkCopy<TEntity>(List<TEntity> entities) where TEntity : class
        {
            // Default bulk-copy options are used, so the copy mode is whatever LinqToDB picks for
            // the connection's provider, and the rows-copied result is discarded.
            await this.BulkCopyAsync(entities);
        }

        #endregion

        /// <summary>
        /// Each property below is a query root for one mapped entity type. The SQL table name comes
        /// from the type's mapping, not from the property name. Filters or joins a caller adds are
        /// translated into one SQL statement.
        /// </summary>
        public ITable<AspnetGlobalizationResources> AspnetGlobalizationResources => this.GetTable<AspnetGlobalizationResources>();
        public ITable<AssetConfig> AssetConfigs => this.GetTable<AssetConfig>();
        /// <summary>
        /// AxAssetStatus is exposed twice: this singular name and AxAssetStatuses below both call
        /// GetTable for the same entity type.
        /// </summary>
        public ITable<AxAssetStatus> AxAssetStatus => this.GetTable<AxAssetStatus>();
        public ITable<AxAdHocAsset> AxAdHocAssets => this.GetTable<AxAdHocAsset>();
        public ITable<AxAdHocAssetForm> AxAdHocAssetForms => this.GetTable<AxAdHocAssetForm>();
        public ITable<AxAssetDef> AxAssetDefs => this.GetTable<AxAssetDef>();
        public ITable<AxAssetJournal> AxAssetJournals => this.GetTable<AxAssetJournal>();
        public ITable<AxAdHocAssetPart> AxAdHocAssetParts => this.GetTable<AxAdHocAssetPart>();
        /// <summary>
        /// The properties are expression-bodied, so nothing is cached and every read calls GetTable
        /// again. A table object taken from here can therefore be kept or discarded freely.
        /// </summary>
        public ITable<AxAsset> AxAssets => this.GetTable<AxAsset>();
        /// <summary>
        /// If the entity type here changes without AxAssetStatus changing too, the two names will
        /// read different tables.
        /// </summary>
        public ITable<AxAssetStatus> AxAssetStatuses => this.GetTable<AxAssetStatus>();
        public ITable<AxAssetType> AxAssetTypes => this.GetTable<AxAssetType>();
        public ITable<AxAssetTypeDefaultDef> AxAssetTypeDefaultDefs => this.GetTable<AxAssetTypeDefaultDef>();
        public ITable<AxAssetTypeDefaultForm> AxAssetTypeDefaultForms => this.GetTable<AxAssetTypeDefaultForm>();
        /// <summary>
        /// AxDepotPdaUsers at the end of the class returns this property, so any change here
        /// carries over to that name.
        /// </summary>
        public ITable<AxDepotPDA> AxDepotPdas => this.GetTable<AxDepotPDA>();
        public ITable<AxDepotWebuser> AxDepotWebUsers => this.GetTable<AxDepotWebuser>();
        public ITable<AxJobPart> AxJobParts => this.GetTable<AxJobPart>();
        public ITable<AxJobTaskAsset> AxJobTaskAssets => this.GetTable<AxJobTaskAsset>();
        public ITable<AxJobTaskAssetForm> AxJobTaskAssetForms => this.GetTable<AxJobTaskAssetForm>();
        public ITable<AxJobTaskAssetPart> AxJobTaskAssetParts => this.GetTable<AxJobTaskAssetPart>();
        public ITable<AxManufacturer> AxManufacturers => this.GetTable<AxManufacturer>();
        public ITable<AxModel> AxModels => this.GetTable<AxModel>();
        public ITable<AxPartAddReason> AxPartAddReasons => this.GetTable<AxPartAddReason>();
        public ITable<AxPartSubCategory> AxPartSubCategories => this.GetTable<AxPartSubCategory>();
        /// <summary>
        /// Roots taken from this one connection can be joined in a single LINQ expression, and
        /// LinqToDB turns the join into one SQL query.
        /// </summary>
        public ITable<Contract> Contracts => this.GetTable<Contract>();
        public ITable<Country> Countries => this.GetTable<Country>();
        public ITable<Credit> Credits => this.GetTable<Credit>();
        public ITable<Customer> Customers => this.GetTable<Customer>();
        /// <summary>
        /// The property and the entity type share the name CustomerMetaData, and inside the class
        /// the bare name means the property. Code here that reaches the type's static members must
        /// qualify it.
        /// </summary>
        public ITable<CustomerMetaData> CustomerMetaData => this.GetTable<CustomerMetaData>();
        public ITable<CustomerPricesheet> CustomerPriceSheets => this.GetTable<CustomerPricesheet>();
        public ITable<CustomerPricesheetProduct> CustomerPricesheetProducts => this.GetTable<CustomerPricesheetProduct>();
        public ITable<CustomerProductHistoryValue> CustomerProductHistoryValues => this.GetTable<CustomerProductHistoryValue>();
        public ITable<Engineer> Engineers => this.GetTable<Engineer>();
        public ITable<EntityDocStore> EntityDocStores => this.GetTable<EntityDocStore>();
        public ITable<ExpenseType> ExpenseTypes => this.GetTable<ExpenseType>();
        public ITable<FollowUpAction> FollowUpActions => this.GetTable<FollowUpAction>();
        /// <summary>
        /// The property name differs from its entity type FUAStateEvent; queries go to the table
        /// mapped for FUAStateEvent whatever this property is called.
        /// </summary>
        public ITable<FUAStateEvent> FollowUpActionStateEvents => this.GetTable<FUAStateEvent>();
        public ITable<HubConfig> HubConfigs => this.GetTable<HubConfig>();
        public ITable<Invoice> Invoices => this.GetTable<Invoice>();
        public ITable<InvoiceStatus> InvoiceStatuses => this.GetTable<InvoiceStatus>();
        public ITable<IoTAlert> IoTAlerts => this.GetTable<IoTAlert>();
        public ITable<JobBlobConfiguration> JobBlobConfigurations => this.GetTable<JobBlobConfiguration>();
        public ITable<JobContact> JobContacts => this.GetTable<JobContact>();
        public ITable<JobEditAfterCompletionLog> JobEditAfterCompletionLogs => this.GetTable<JobEditAfterCompletionLog>();
        public ITable<JobEngineer> JobEngineers => this.GetTable<JobEngineer>();
        public ITable<JobEngineerRole> JobEngineerRoles => this.GetTable<JobEngineerRole>();
        public ITable<JobExpense> JobExpenses => this.GetTable<JobExpense>();
        public ITable<JobInvoiceLine> JobInvoiceLines => this.GetTable<JobInvoiceLine>();
        public ITable<CustomerConfig> CustomerConfigs => this.GetTable<CustomerConfig>();
        public ITable<JobJournal> JobJournals => this.GetTable<JobJournal>();
        public ITable<JobListView> JobListViews => this.GetTable<JobListView>();
        public ITable<JobMetaData> JobMetaDatas => this.GetTable<JobMetaData>();
        public ITable<JobNote> JobNotes => this.GetTable<JobNote>();
        public ITable<JobNoteType> JobNoteTypes => this.GetTable<JobNoteType>();
        public ITable<JobOrderLine> JobOrderLines => this.GetTable<JobOrderLine>();
        public ITable<JobPhoto> JobPhotos => this.GetTable<JobPhoto>();
        public ITable<JobRejectReason> JobRejectReasons => this.GetTable<JobRejectReason>();
        public ITable<JobReturnLine> JobReturnLines => this.GetTable<JobReturnLine>();
        public ITable<Job> Jobs => this.GetTable<Job>();
        public ITable<JobTask> JobTasks => this.GetTable<JobTask>();
        /// <summary>
        /// This property and the next two repeat AxJobTaskAssets, AxJobTaskAssetParts and
        /// AxJobTaskAssetForms under names without the Ax prefix. Each pair returns the same
        /// entity's table.
        /// </summary>
        public ITable<AxJobTaskAsset> JobTaskAssets => this.GetTable<AxJobTaskAsset>();
        public ITable<AxJobTaskAssetPart> JobTaskAssetParts => this.GetTable<AxJobTaskAssetPart>();
        public ITable<AxJobTaskAssetForm> JobTaskAssetForms => this.GetTable<AxJobTaskAssetForm>();
        public ITable<JobTimeSheet> JobTimeSheets => this.GetTable<JobTimeSheet>();
        public ITable<LanguagePack> LanguagePacks => this.GetTable<LanguagePack>();
        public ITable<LanguagePackResource> LanguagePackResources => this.GetTable<LanguagePackResource>();
        public ITable<SelrerioDefData> SelrerioDefDatas => this.GetTable<SelrerioDefData>();
        public ITable<MobileUserProfile> MobileUserProfiles => this.GetTable<MobileUserProfile>();
        public ITable<SelrerioDef> SelrerioDefs => this.GetTable<SelrerioDef>();
        public ITable<OrderLine> OrderLines => this.GetTable<OrderLine>();
        /// <summary>
        /// PartStatus and PartStatuses further down both return the PartStatus table. Because this
        /// name matches its type, the bare name inside the class means the property.
        /// </summary>
        public ITable<PartStatus> PartStatus => this.GetTable<PartStatus>();
        public ITable<Payment> Payments => this.GetTable<Payment>();
        public ITable<PDAUserProfile> PdaUserProfiles => this.GetTable<PDAUserProfile>();
        public ITable<PDAUser> PdaUsers => this.GetTable<PDAUser>();
        public ITable<ProductCategory> ProductCategories => this.GetTable<ProductCategory>();
        public ITable<QxColour> QxColours => this.GetTable<QxColour>();
        public ITable<QxForm> QxForms => this.GetTable<QxForm>();
        public ITable<QxFormBoundary> QxFormBoundaries => this.GetTable<QxFormBoundary>();
        public ITable<QxJobForm> QxJobForms => this.GetTable<QxJobForm>();
        public ITable<ReferentialDataLinkChild> ReferentialDataLinkChilds => this.GetTable<ReferentialDataLinkChild>();
        public ITable<ReferentialDataLinkParent> ReferentialDataLinkParents => this.GetTable<ReferentialDataLinkParent>();
        public ITable<RSAKey> RsaKeys => this.GetTable<RSAKey>();
        public ITable<ReturnLine> ReturnLines => this.GetTable<ReturnLine>();
        public ITable<Site> Sites => this.GetTable<Site>();
        public ITable<SiteFormAuditInterval> SiteFormAuditIntervals => this.GetTable<SiteFormAuditInterval>();
        public ITable<SiteMetaData> SiteMetaData => this.GetTable<SiteMetaData>();
        public ITable<SiteOperativeLogin> SiteOperativeLogins => this.GetTable<SiteOperativeLogin>();
        public ITable<SiteProductHistoryValue> SiteProductHistoryValues => this.GetTable<SiteProductHistoryValue>();
        public ITable<SSOProvider> SsoProviders => this.GetTable<SSOProvider>();
        public ITable<SLA> Slas => this.GetTable<SLA>();
        public ITable<Team> Teams => this.GetTable<Team>();
        /// <summary>
        /// Rows read from any of these roots are plain entity objects. They can be passed back to
        /// UpdateAsync or DeleteAsync, which find the row again by its primary key.
        /// </summary>
        public ITable<WebUser> WebUsers => this.GetTable<WebUser>();
        public ITable<JobStatusColor> JobStatusColours => this.GetTable<JobStatusColor>();
        public ITable<JobStatus> JobStatuses => this.GetTable<JobStatus>();
        public ITable<JobType> JobTypes => this.GetTable<JobType>();
        public ITable<AxDepotForm> AxDepotForms => this.GetTable<AxDepotForm>();
        public ITable<AxDepotJobType> AxDepotJobTypes => this.GetTable<AxDepotJobType>();
        public ITable<AxDepot> AxDepots => this.GetTable<AxDepot>();
        public ITable<JobArea> JobAreas => this.GetTable<JobArea>();
        public ITable<JobCategory> JobCategories => this.GetTable<JobCategory>();
        public ITable<JobIssue> JobIssues => this.GetTable<JobIssue>();
        public ITable<CRMContact> CRMContacts => this.GetTable<CRMContact>();
        public ITable<TeamEngineer> TeamEngineers => this.GetTable<TeamEngineer>();
        public ITable<InvoiceLineType> InvoiceLineTypes => this.GetTable<InvoiceLineType>();
        /// <summary>
        /// This is the second name for the PartStatus table, in the plural style of its neighbours;
        /// both names yield the same SQL.
        /// </summary>
        public ITable<PartStatus> PartStatuses => this.GetTable<PartStatus>();
        public ITable<QxQuestion> QxQuestions => this.GetTable<QxQuestion>();
        public ITable<QxQuestionType> QxQuestionTypes => this.GetTable<QxQuestionType>();
        /// <summary>
        /// Each root starts an unfiltered query, so the whole table is read unless the caller adds
        /// a filter before execution.
        /// </summary>
        public ITable<Product> Products => this.GetTable<Product>();
        public ITable<TaskCategory> TaskCategories => this.GetTable<TaskCategory>();
        public ITable<Vendor> Vendors => this.GetTable<Vendor>();
        public ITable<VendorProduct> VendorProducts => this.GetTable<VendorProduct>();
        public ITable<VendorType> VendorTypes => this.GetTable<VendorType>();
        public ITable<QuoteLine> QuoteLines => this.GetTable<QuoteLine>();
        public ITable<InvoiceLine> InvoiceLines => this.GetTable<InvoiceLine>();
        public ITable<TimeSheetType> TimeSheetTypes => this.GetTable<TimeSheetType>();
        public ITable<AxPart> AxParts => this.GetTable<AxPart>();
        public ITable<Location> Locations => this.GetTable<Location>();
        public ITable<LocationMetaData> LocationMetaData => this.GetTable<LocationMetaData>();
        public ITable<SubLocation> SubLocations => this.GetTable<SubLocation>();
        public ITable<SubLocationMetaData> SubLocationMetaData => this.GetTable<SubLocationMetaData>();
        /// <summary>
        /// Media names both the property and the type. The type argument to GetTable is a type-only
        /// position, so there it still resolves to the entity type.
        /// </summary>
        public ITable<Media> Media => this.GetTable<Media>();
        public ITable<DocStore> DocStores => this.GetTable<DocStore>();
        public ITable<ScheduledConfig> ScheduledConfigs => this.GetTable<ScheduledConfig>();
        public ITable<ProductVendorConfig> ProductVendorConfigs => this.GetTable<ProductVendorConfig>();
        public ITable<QxAuditQuestion> QxAuditQuestions => this.GetTable<QxAuditQuestion>();
        public ITable<QxAuditQuestionAnswer> QxAuditQuestionAnswers => this.GetTable<QxAuditQuestionAnswer>();
        public ITable<QxAudit> QxAudits => this.GetTable<QxAudit>();
        public ITable<QxAuditSection> QxAuditSections => this.GetTable<QxAuditSection>();
        public ITable<WebUserPermission> WebUserPermissions => this.GetTable<WebUserPermission>();
        public ITable<WebReport> WebReports => this.GetTable<WebReport>();
        public ITable<CameraQualitySetting> CameraQualitySettings => this.GetTable<CameraQualitySetting>();
        public ITable<Culture> Cultures => this.GetTable<Culture>();
        public ITable<ScanConfig> ScanConfigs => this.GetTable<ScanConfig>();
        public ITable<PasswordHistory> PasswordHistories => this.GetTable<PasswordHistory>();
        public ITable<PDAUserPasswordPolicy> PdaUserPasswordPolicies => this.GetTable<PDAUserPasswordPolicy>();
        public ITable<QxAnswerTypeGroup> QxAnswerTypeGroups => this.GetTable<QxAnswerTypeGroup>();
        public ITable<OnlineQuery> OnlineQueries => this.GetTable<OnlineQuery>();
        public ITable<MobileOnlineQueryConfig> MobileOnlineQueryConfigs => this.GetTable<MobileOnlineQueryConfig>();
        public ITable<ProductHistoryCalculation> ProductHistoryCalculations => this.GetTable<ProductHistoryCalculation>();
        public ITable<QxAuditBoundary> QxAuditBoundaries => this.GetTable<QxAuditBoundary>();
        public ITable<QxAnswerType> QxAnswerTypes => this.GetTable<QxAnswerType>();
        public ITable<QxAuditQuestionCommentsAdditional> QxAuditQuestionCommentsAdditionals => this.GetTable<QxAuditQuestionCommentsAdditional>();
        public ITable<QxAuditQuestionNextStepsAdditional> QxAuditQuestionNextStepsAdditionals => this.GetTable<QxAuditQuestionNextStepsAdditional>();
        public ITable<QxAuditQuestionNotesAdditional> QxAuditQuestionNotesAdditionals => this.GetTable<QxAuditQuestionNotesAdditional>();
        public ITable<QxAuditQuestionPhotoAdditional> QxAuditQuestionPhotoAdditionals => this.GetTable<QxAuditQuestionPhotoAdditional>();
        public ITable<QxAuditQuestionPriorityAdditional> QxAuditQuestionPriorityAdditionals => this.GetTable<QxAuditQuestionPriorityAdditional>();
        public ITable<QxAuditQuestionReasonAdditional> QxAuditQuestionReasonAdditionals => this.GetTable<QxAuditQuestionReasonAdditional>();
        public ITable<ScheduledProgram> ScheduledPrograms => this.GetTable<ScheduledProgram>();
        public ITable<ScheduledProgramType> ScheduledProgramTypes => this.GetTable<ScheduledProgramType>();
        public ITable<ScheduledUnit> ScheduledUnits => this.GetTable<ScheduledUnit>();
        public ITable<ScheduledUnitType> ScheduledUnitTypes => this.GetTable<ScheduledUnitType>();
        public ITable<ScheduledWorkDocStore> ScheduledWorkDocStores => this.GetTable<ScheduledWorkDocStore>();
        public ITable<ScheduledWork> ScheduledWorks => this.GetTable<ScheduledWork>();
        /// <summary>
        /// Grid, GridColumn and GridDefaultRow are separate entity types from the QxAuditGrid
        /// family below, so each gets its own table despite the similar names.
        /// </summary>
        public ITable<Grid> Grids => this.GetTable<Grid>();
        public ITable<GridColumn> GridColumns => this.GetTable<GridColumn>();
        public ITable<GridDefaultRow> GridDefaultRows => this.GetTable<GridDefaultRow>();
        public ITable<QxAuditGrid> QxAuditGrids => this.GetTable<QxAuditGrid>();
        public ITable<QxAuditGridColumn> QxAuditGridColumns => this.GetTable<QxAuditGridColumn>();
        public ITable<QxAuditGridRow> QxAuditGridRows => this.GetTable<QxAuditGridRow>();
        public ITable<QxAuditGridCell> QxAuditGridCells => this.GetTable<QxAuditGridCell>();
        public ITable<QxAuditGridCellAnswer> QxAuditGridCellAnswers => this.GetTable<QxAuditGridCellAnswer>();
        /// <summary>
        /// The three TA roots end the general list. A mapped type doesn't need a property here,
        /// because callers can call GetTable on the connection directly.
        /// </summary>
        public ITable<TAClockEntry> TAClockEntries => this.GetTable<TAClockEntry>();
        public ITable<TAConfig> TAConfigs => this.GetTable<TAConfig>();
        public ITable<TAShiftUser> TAShiftUsers => this.GetTable<TAShiftUser>();

    
        /// <summary>
        /// The authentication tables (sign-in, client portals and permissions), so this one connection
        /// also serves IAuthenticationDataConnection and IWebAuthenticationDataConnection.
        /// </summary>
        public ITable<PermissionAssetGroup> PermissionAssetGroups => this.GetTable<PermissionAssetGroup>();
        /// <summary>
        /// The permission tables come in sets of group, role and group-role types per area: asset,
        /// audit, CRM contact, job, system and follow-up action. Each set is a separate trio of
        /// entity types.
        /// </summary>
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
        /// WebUserLogins and the client portal tables below are read through this same connection,
        /// so sign-in queries share its command timeout and any open transaction.
        /// </summary>
        public ITable<WebUserLogin> WebUserLogins => this.GetTable<WebUserLogin>();
        public ITable<ClientPortalUser> ClientPortalUsers => this.GetTable<ClientPortalUser>();
        public ITable<ClientPortal> ClientPortals => this.GetTable<ClientPortal>();
        /// <summary>
        /// Returns AxDepotPdas rather than calling GetTable itself, so this name always follows
        /// whatever AxDepotPdas returns, including any change to its entity type.
        /// </summary>
        public ITable<AxDepotPDA> AxDepotPdaUsers => AxDepotPdas;

    }
}
