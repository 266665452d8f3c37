/*
 * Gives typed LINQ access to one database through LinqToDB: the class is a DataConnection whose
 * read-only properties each return a query root for one mapped row type, and whose methods return
 * query roots for SQL table-valued functions. Calling a property or a function method reads
 * nothing. SQL is built and sent only when the resulting query is enumerated or executed, and it
 * runs over this instance's own connection. Because every property and function method works from
 * the same instance, a query that combines several of them is translated as a whole into one
 * statement. A caller picks a constructor to choose where the connection settings come from, runs
 * its queries, and then disposes the instance to release the connection. The nested classes at the
 * end describe the row shapes that the table functions return.
 */
using System;
using System.Reflection;
using LinqToDB;
using LinqToDB.Configuration;
using LinqToDB.Data;

namespace mellevan.shared.repositories.models
{
    /// <summary>
    /// Inherits connection handling, command execution and transactions from DataConnection. The
    /// subclass adds only query roots and table-function wrappers and declares no fields of its
    /// own, so all state an instance carries lives in the base connection. A DataConnection wraps a
    /// single database connection, so one instance serves one unit of work on one thread at a time.
    /// Dispose it, for example with a using block, when the work is done. Open transactions and the
    /// connection are tied to that lifetime.
    /// </summary>
    public class SelrerioControlIonicDB : DataConnection
    {
        /// <summary>
        /// Expression-bodied, so each read calls GetTable again and returns a new ITable instead of
        /// a cached one. That is cheap because no SQL runs until the query is enumerated. The table
        /// name in the generated SQL comes from the LinqToDB mapping of AnswerImportData, not from
        /// this property's name. Like every property in this block, the returned ITable is also the
        /// target of LinqToDB's Insert, Update and Delete extensions. These properties are
        /// therefore write entry points as well as read ones.
        /// </summary>
        public ITable<AnswerImportData> AnswerImportDatas => this.GetTable<AnswerImportData>();
        /// <summary>
        /// Two properties taken from the same instance can be joined in one LINQ query. For
        /// example, joining AnswerImportDatas with BelrerixAssetUpdateImportDatas yields a single
        /// SQL statement rather than two round trips. Properties from different instances cannot
        /// share a statement this way.
        /// </summary>
        public ITable<BelrerixAssetUpdateImportData> BelrerixAssetUpdateImportDatas => this.GetTable<BelrerixAssetUpdateImportData>();
        public ITable<AspnetGlobalizationResources> AspnetGlobalizationResources => this.GetTable<AspnetGlobalizationResources>();
        public ITable<AssetConfig> AssetConfigs => this.GetTable<AssetConfig>();
        public ITable<AssetImportData> AssetImportDatas => this.GetTable<AssetImportData>();
        public ITable<AuthenticationType> AuthenticationTypes => this.GetTable<AuthenticationType>();
        public ITable<AxAdHocAsset> AxAdHocAssets => this.GetTable<AxAdHocAsset>();
        public ITable<AxAdHocAssetForm> AxAdHocAssetForms => this.GetTable<AxAdHocAssetForm>();
        public ITable<AxAdHocAssetPart> AxAdHocAssetParts => this.GetTable<AxAdHocAssetPart>();
        public ITable<AxAsset> AxAssets => this.GetTable<AxAsset>();
        public ITable<AxAssetDef> AxAssetDefs => this.GetTable<AxAssetDef>();
        public ITable<AxAssetDefGroup> AxAssetDefGroups => this.GetTable<AxAssetDefGroup>();
        public ITable<AxAssetDefGroupHistory> AxAssetDefGroupHistories => this.GetTable<AxAssetDefGroupHistory>();
        public ITable<AxAssetDefHistory> AxAssetDefHistories => this.GetTable<AxAssetDefHistory>();
        public ITable<AxAssetHistory> AxAssetHistories => this.GetTable<AxAssetHistory>();
        public ITable<AxAssetJournal> AxAssetJournals => this.GetTable<AxAssetJournal>();
        public ITable<AxAssetStatus> AxAssetStatuses => this.GetTable<AxAssetStatus>();
        public ITable<AxAssetType> AxAssetTypes => this.GetTable<AxAssetType>();
        public ITable<AxAssetTypeDefaultDef> AxAssetTypeDefaultDefs => this.GetTable<AxAssetTypeDefaultDef>();
        public ITable<AxAssetTypeDefaultForm> AxAssetTypeDefaultForms => this.GetTable<AxAssetTypeDefaultForm>();
        public ITable<AxDepot> AxDepots => this.GetTable<AxDepot>();
        public ITable<AxDepotForm> AxDepotForms => this.GetTable<AxDepotForm>();
        public ITable<AxDepotJobType> AxDepotJobTypes => this.GetTable<AxDepotJobType>();
        public ITable<AxDepotPDA> AxDepotPDAs => this.GetTable<AxDepotPDA>();
        public ITable<AxDepotWebuser> AxDepotWebusers => this.GetTable<AxDepotWebuser>();
        public ITable<AxJobPart> AxJobParts => this.GetTable<AxJobPart>();
        public ITable<AxJobTaskAsset> AxJobTaskAssets => this.GetTable<AxJobTaskAsset>();
        public ITable<AxJobTaskAssetForm> AxJobTaskAssetForms => this.GetTable<AxJobTaskAssetForm>();
        public ITable<AxJobTaskAssetPart> AxJobTaskAssetParts => this.GetTable<AxJobTaskAssetPart>();
        public ITable<AxManufacturer> AxManufacturers => this.GetTable<AxManufacturer>();
        public ITable<AxModel> AxModels => this.GetTable<AxModel>();
        public ITable<AxPart> AxParts => this.GetTable<AxPart>();
        public ITable<AxPartAddReason> AxPartAddReasons => this.GetTable<AxPartAddReason>();
        public ITable<AxPartCategory> AxPartCategories => this.GetTable<AxPartCategory>();
        public ITable<AxPartSubCategory> AxPartSubCategories => this.GetTable<AxPartSubCategory>();
        public ITable<AzureSQLMaintenanceLog> AzureSQLMaintenanceLogs => this.GetTable<AzureSQLMaintenanceLog>();
        public ITable<BarcodeField> BarcodeFields => this.GetTable<BarcodeField>();
        public ITable<BarcodeRule> BarcodeRules => this.GetTable<BarcodeRule>();
        public ITable<BarcodeSearch> BarcodeSearchs => this.GetTable<BarcodeSearch>();
        public ITable<BluetoothConfig> BluetoothConfigs => this.GetTable<BluetoothConfig>();
        public ITable<BluetoothConfigRule> BluetoothConfigRules => this.GetTable<BluetoothConfigRule>();
        public ITable<CameraQualitySetting> CameraQualitySettings => this.GetTable<CameraQualitySetting>();
        public ITable<CAxFormType> CAxFormTypes => this.GetTable<CAxFormType>();
        public ITable<ClientPortal> ClientPortals => this.GetTable<ClientPortal>();
        public ITable<ClientPortalRequestType> ClientPortalRequestTypes => this.GetTable<ClientPortalRequestType>();
        public ITable<ClientPortalUser> ClientPortalUsers => this.GetTable<ClientPortalUser>();
        public ITable<ClientPortalUserRequestType> ClientPortalUserRequestTypes => this.GetTable<ClientPortalUserRequestType>();
        public ITable<ContactType> ContactTypes => this.GetTable<ContactType>();
        public ITable<Contract> Contracts => this.GetTable<Contract>();
        public ITable<Country> Countrys => this.GetTable<Country>();
        public ITable<Credit> Credits => this.GetTable<Credit>();
        public ITable<CRMContact> CRMContacts => this.GetTable<CRMContact>();
        public ITable<Culture> Cultures => this.GetTable<Culture>();
        public ITable<Currency> Currencys => this.GetTable<Currency>();
        public ITable<Customer> Customers => this.GetTable<Customer>();
        public ITable<CustomerConfig> CustomerConfigs => this.GetTable<CustomerConfig>();
        public ITable<CustomerImportData> CustomerImportDatas => this.GetTable<CustomerImportData>();
        public ITable<CustomerMetaData> CustomerMetaDatas => this.GetTable<CustomerMetaData>();
        public ITable<CustomerPricesheet> CustomerPricesheets => this.GetTable<CustomerPricesheet>();
        public ITable<CustomerPricesheetProduct> CustomerPricesheetProducts => this.GetTable<CustomerPricesheetProduct>();
        public ITable<CustomerProductHistoryValue> CustomerProductHistoryValues => this.GetTable<CustomerProductHistoryValue>();
        public ITable<CustomerStatus> CustomerStatuses => this.GetTable<CustomerStatus>();
        /// <summary>
        /// The property name drops the sys_ prefix of its row type. The property name never reaches
        /// the SQL; only the mapping of sys_DatabaseFirewallRules decides which object is queried.
        /// Renaming this property therefore changes only the C# call sites.
        /// </summary>
        public ITable<sys_DatabaseFirewallRules> DatabaseFirewallRules => this.GetTable<sys_DatabaseFirewallRules>();
        public ITable<DocStore> DocStores => this.GetTable<DocStore>();
        public ITable<EmbeddableContent> EmbeddableContents => this.GetTable<EmbeddableContent>();
        public ITable<EmbeddableContentLink> EmbeddableContentLinks => this.GetTable<EmbeddableContentLink>();
        public ITable<Engineer> Engineers => this.GetTable<Engineer>();
        public ITable<EngineerImportData> EngineerImportDatas => this.GetTable<EngineerImportData>();
        public ITable<EngineerLeave> EngineerLeaves => this.GetTable<EngineerLeave>();
        public ITable<EngineerSkillSet> EngineerSkillSets => this.GetTable<EngineerSkillSet>();
        public ITable<EntityDocStore> EntityDocStores => this.GetTable<EntityDocStore>();
        public ITable<ExpenseType> ExpenseTypes => this.GetTable<ExpenseType>();
        public ITable<FollowUpAction> FollowUpActions => this.GetTable<FollowUpAction>();
        public ITable<FormImportData> FormImportDatas => this.GetTable<FormImportData>();
        public ITable<FUAJournal> FUAJournals => this.GetTable<FUAJournal>();
        public ITable<FUAPriority> FUAPrioritys => this.GetTable<FUAPriority>();
        public ITable<FUAState> FUAStates => this.GetTable<FUAState>();
        public ITable<FUAStateEvent> FUAStateEvents => this.GetTable<FUAStateEvent>();
        public ITable<FUAStatus> FUAStatuses => this.GetTable<FUAStatus>();
        public ITable<FUAType> FUATypes => this.GetTable<FUAType>();
        public ITable<Grid> Grids => this.GetTable<Grid>();
        public ITable<GridColumn> GridColumns => this.GetTable<GridColumn>();
        public ITable<GridDefaultRow> GridDefaultRows => this.GetTable<GridDefaultRow>();
        public ITable<HubButton> HubButtons => this.GetTable<HubButton>();
        public ITable<HubConfig> HubConfigs => this.GetTable<HubConfig>();
        public ITable<IdxBefore> IdxBefores => this.GetTable<IdxBefore>();
        /// <summary>
        /// The Tzdb_ row types appear under names without the prefix: Intervals here, Links,
        /// VersionInfos and Zones further down. They sit in the alphabetical list by those names
        /// instead of together, so search by type name when looking for them.
        /// </summary>
        public ITable<Tzdb_Intervals> Intervals => this.GetTable<Tzdb_Intervals>();
        public ITable<Invoice> Invoices => this.GetTable<Invoice>();
        public ITable<InvoiceContact> InvoiceContacts => this.GetTable<InvoiceContact>();
        public ITable<InvoiceDetailsSage> InvoiceDetailsSages => this.GetTable<InvoiceDetailsSage>();
        public ITable<InvoiceLine> InvoiceLines => this.GetTable<InvoiceLine>();
        public ITable<InvoiceLineDetailsSage> InvoiceLineDetailsSages => this.GetTable<InvoiceLineDetailsSage>();
        public ITable<InvoiceLineType> InvoiceLineTypes => this.GetTable<InvoiceLineType>();
        public ITable<InvoiceStatus> InvoiceStatuses => this.GetTable<InvoiceStatus>();
        public ITable<IoTAlert> IoTAlerts => this.GetTable<IoTAlert>();
        public ITable<IotSensorValue> IotSensorValues => this.GetTable<IotSensorValue>();
        public ITable<Job> Jobs => this.GetTable<Job>();
        public ITable<JobArea> JobAreas => this.GetTable<JobArea>();
        public ITable<JobBlobConfiguration> JobBlobConfigurations => this.GetTable<JobBlobConfiguration>();
        public ITable<JobCategory> JobCategories => this.GetTable<JobCategory>();
        public ITable<JobContact> JobContacts => this.GetTable<JobContact>();
        public ITable<JobEditAfterCompletionJobEntityField> JobEditAfterCompletionJobEntityFields => this.GetTable<JobEditAfterCompletionJobEntityField>();
        public ITable<JobEditAfterCompletionJobEntityType> JobEditAfterCompletionJobEntityTypes => this.GetTable<JobEditAfterCompletionJobEntityType>();
        public ITable<JobEditAfterCompletionLog> JobEditAfterCompletionLogs => this.GetTable<JobEditAfterCompletionLog>();
        public ITable<JobEngineer> JobEngineers => this.GetTable<JobEngineer>();
        public ITable<JobEngineerRole> JobEngineerRoles => this.GetTable<JobEngineerRole>();
        public ITable<JobExpense> JobExpenses => this.GetTable<JobExpense>();
        public ITable<JobImportData> JobImportDatas => this.GetTable<JobImportData>();
        public ITable<JobImportDataAsset> JobImportDataAssets => this.GetTable<JobImportDataAsset>();
        public ITable<JobImportDataCustomFields> JobImportDataCustomFields => this.GetTable<JobImportDataCustomFields>();
        public ITable<JobImportDataForms> JobImportDataForms => this.GetTable<JobImportDataForms>();
        public ITable<JobImportDataOrderLine> JobImportDataOrderLines => this.GetTable<JobImportDataOrderLine>();
        public ITable<JobImportDataReturnLine> JobImportDataReturnLines => this.GetTable<JobImportDataReturnLine>();
        public ITable<JobImportDataTask> JobImportDataTasks => this.GetTable<JobImportDataTask>();
        public ITable<JobInvoiceLine> JobInvoiceLines => this.GetTable<JobInvoiceLine>();
        public ITable<JobIssue> JobIssues => this.GetTable<JobIssue>();
        public ITable<JobJournal> JobJournals => this.GetTable<JobJournal>();
        public ITable<JobListButton> JobListButtons => this.GetTable<JobListButton>();
        public ITable<JobListGroup> JobListGroups => this.GetTable<JobListGroup>();
        public ITable<JobListSegment> JobListSegments => this.GetTable<JobListSegment>();
        public ITable<JobListSegmentGroup> JobListSegmentGroups => this.GetTable<JobListSegmentGroup>();
        public ITable<JobListView> JobListViews => this.GetTable<JobListView>();
        public ITable<JobMetaData> JobMetaDatas => this.GetTable<JobMetaData>();
        public ITable<JobNote> JobNotes => this.GetTable<JobNote>();
        public ITable<JobNoteType> JobNoteTypes => this.GetTable<JobNoteType>();
        public ITable<JobOrderLine> JobOrderLines => this.GetTable<JobOrderLine>();
        public ITable<JobPhoto> JobPhotos => this.GetTable<JobPhoto>();
        public ITable<JobRejectReason> JobRejectReasons => this.GetTable<JobRejectReason>();
        public ITable<JobReturnLine> JobReturnLines => this.GetTable<JobReturnLine>();
        public ITable<JobStatus> JobStatuses => this.GetTable<JobStatus>();
        public ITable<JobStatusColor> JobStatusColors => this.GetTable<JobStatusColor>();
        public ITable<JobSuspendReason> JobSuspendReasons => this.GetTable<JobSuspendReason>();
        public ITable<JobTask> JobTasks => this.GetTable<JobTask>();
        public ITable<JobTaskDefault> JobTaskDefaults => this.GetTable<JobTaskDefault>();
        public ITable<JobTimeSheet> JobTimeSheets => this.GetTable<JobTimeSheet>();
        public ITable<JobType> JobTypes => this.GetTable<JobType>();
        public ITable<LanguageImportData> LanguageImportDatas => this.GetTable<LanguageImportData>();
        public ITable<LanguagePack> LanguagePacks => this.GetTable<LanguagePack>();
        public ITable<LanguagePackResource> LanguagePackResources => this.GetTable<LanguagePackResource>();
        public ITable<LeaveType> LeaveTypes => this.GetTable<LeaveType>();
        /// <summary>
        /// Exposes Tzdb_Links as Links. As with Intervals above, the SQL target comes from the
        /// type's mapping and not from this name.
        /// </summary>
        public ITable<Tzdb_Links> Links => this.GetTable<Tzdb_Links>();
        public ITable<Location> Locations => this.GetTable<Location>();
        public ITable<LocationCategory> LocationCategories => this.GetTable<LocationCategory>();
        public ITable<LocationFormAuditSchedule> LocationFormAuditSchedules => this.GetTable<LocationFormAuditSchedule>();
        public ITable<LocationMetaData> LocationMetaDatas => this.GetTable<LocationMetaData>();
        public ITable<LocationType> LocationTypes => this.GetTable<LocationType>();
        public ITable<Media> Medias => this.GetTable<Media>();
        public ITable<MediaUpload> MediaUploads => this.GetTable<MediaUpload>();
        public ITable<MobileOnlineQueryConfig> MobileOnlineQueryConfigs => this.GetTable<MobileOnlineQueryConfig>();
        public ITable<MobileUserProfile> MobileUserProfiles => this.GetTable<MobileUserProfile>();
        public ITable<Months> Months => this.GetTable<Months>();
        public ITable<SelrerioDef> SelrerioDefs => this.GetTable<SelrerioDef>();
        public ITable<SelrerioDefData> SelrerioDefDatas => this.GetTable<SelrerioDefData>();
        public ITable<NotesNextStepsConfig> NotesNextStepsConfigs => this.GetTable<NotesNextStepsConfig>();
        public ITable<NxMoreOptions> NxMoreOptions => this.GetTable<NxMoreOptions>();
        public ITable<NxPopup> NxPopups => this.GetTable<NxPopup>();
        public ITable<NxQuestionExceptionButton> NxQuestionExceptionButtons => this.GetTable<NxQuestionExceptionButton>();
        public ITable<NxQuestionFlowValidation> NxQuestionFlowValidations => this.GetTable<NxQuestionFlowValidation>();
        public ITable<NxQuestionFlowValue> NxQuestionFlowValues => this.GetTable<NxQuestionFlowValue>();
        public ITable<NxSectionButton> NxSectionButtons => this.GetTable<NxSectionButton>();
        public ITable<OnlineQuery> OnlineQuerys => this.GetTable<OnlineQuery>();
        public ITable<OnlineRequestConfig> OnlineRequestConfigs => this.GetTable<OnlineRequestConfig>();
        public ITable<OnlineWebRequest> OnlineWebRequests => this.GetTable<OnlineWebRequest>();
        public ITable<Order> Orders => this.GetTable<Order>();
        public ITable<OrderForm> OrderForms => this.GetTable<OrderForm>();
        public ITable<OrderLine> OrderLines => this.GetTable<OrderLine>();
        public ITable<Outbox> Outboxs => this.GetTable<Outbox>();
        public ITable<PartImportData> PartImportDatas => this.GetTable<PartImportData>();
        public ITable<PartStatus> PartStatuses => this.GetTable<PartStatus>();
        public ITable<PasswordHistory> PasswordHistories => this.GetTable<PasswordHistory>();
        public ITable<Patrol> Patrols => this.GetTable<Patrol>();
        public ITable<PatrolHourlyPoint> PatrolHourlyPoints => this.GetTable<PatrolHourlyPoint>();
        public ITable<Payment> Payments => this.GetTable<Payment>();
        public ITable<PaymentConfig> PaymentConfigs => this.GetTable<PaymentConfig>();
        public ITable<PaymentTerm> PaymentTerms => this.GetTable<PaymentTerm>();
        public ITable<PaymentType> PaymentTypes => this.GetTable<PaymentType>();
        public ITable<PDAUser> PDAUsers => this.GetTable<PDAUser>();
        public ITable<PDAUserJobs> PDAUserJobs => this.GetTable<PDAUserJobs>();
        public ITable<PDAUserLastSyncDate> PDAUserLastSyncDates => this.GetTable<PDAUserLastSyncDate>();
        public ITable<PDAUserPasswordPolicy> PDAUserPasswordPolicys => this.GetTable<PDAUserPasswordPolicy>();
        public ITable<PDAUserProfile> PDAUserProfiles => this.GetTable<PDAUserProfile>();
        public ITable<PeriodInterval> PeriodIntervals => this.GetTable<PeriodInterval>();
        /// <summary>
        /// PeriodInterval0 is a separate row type from PeriodInterval on the line above, exposed as
        /// PeriodIntervals0. Each property queries whatever its own type maps to. Swapping one for
        /// the other changes which database object is read, even though the names differ only by
        /// the trailing 0.
        /// </summary>
        public ITable<PeriodInterval0> PeriodIntervals0 => this.GetTable<PeriodInterval0>();
        public ITable<PeriodIntervalGroup> PeriodIntervalGroups => this.GetTable<PeriodIntervalGroup>();
        public ITable<PermissionAssetGroup> PermissionAssetGroups => this.GetTable<PermissionAssetGroup>();
        public ITable<PermissionAssetGroupRole> PermissionAssetGroupRoles => this.GetTable<PermissionAssetGroupRole>();
        public ITable<PermissionAssetRole> PermissionAssetRoles => this.GetTable<PermissionAssetRole>();
        public ITable<PermissionAuditGroup> PermissionAuditGroups => this.GetTable<PermissionAuditGroup>();
        public ITable<PermissionAuditGroupRole> PermissionAuditGroupRoles => this.GetTable<PermissionAuditGroupRole>();
        public ITable<PermissionAuditRole> PermissionAuditRoles => this.GetTable<PermissionAuditRole>();
        public ITable<PermissionCrmContactGroup> PermissionCrmContactGroups => this.GetTable<PermissionCrmContactGroup>();
        public ITable<PermissionCrmContactGroupRole> PermissionCrmContactGroupRoles => this.GetTable<PermissionCrmContactGroupRole>();
        public ITable<PermissionCrmContactRole> PermissionCrmContactRoles => this.GetTable<PermissionCrmContactRole>();
        public ITable<PermissionFollowUpActionGroup> PermissionFollowUpActionGroups => this.GetTable<PermissionFollowUpActionGroup>();
        public ITable<PermissionFollowUpActionGroupRole> PermissionFollowUpActionGroupRoles => this.GetTable<PermissionFollowUpActionGroupRole>();
        public ITable<PermissionFollowUpActionRole> PermissionFollowUpActionRoles => this.GetTable<PermissionFollowUpActionRole>();
        public ITable<PermissionIoTGroup> PermissionIoTGroups => this.GetTable<PermissionIoTGroup>();
        public ITable<PermissionIoTGroupRole> PermissionIoTGroupRoles => this.GetTable<PermissionIoTGroupRole>();
        public ITable<PermissionIoTRole> PermissionIoTRoles => this.GetTable<PermissionIoTRole>();
        public ITable<PermissionJobGroup> PermissionJobGroups => this.GetTable<PermissionJobGroup>();
        public ITable<PermissionJobGroupRole> PermissionJobGroupRoles => this.GetTable<PermissionJobGroupRole>();
        public ITable<PermissionJobRole> PermissionJobRoles => this.GetTable<PermissionJobRole>();
        public ITable<PermissionSystemGroup> PermissionSystemGroups => this.GetTable<PermissionSystemGroup>();
        public ITable<PermissionSystemGroupRole> PermissionSystemGroupRoles => this.GetTable<PermissionSystemGroupRole>();
        public ITable<PermissionSystemRole> PermissionSystemRoles => this.GetTable<PermissionSystemRole>();
        public ITable<PostCodeLatLng> PostCodeLatLngs => this.GetTable<PostCodeLatLng>();
        public ITable<PowerBIContent> PowerBIContents => this.GetTable<PowerBIContent>();
        public ITable<PriceBand> PriceBands => this.GetTable<PriceBand>();
        public ITable<Product> Products => this.GetTable<Product>();
        public ITable<ProductCategory> ProductCategories => this.GetTable<ProductCategory>();
        public ITable<ProductHistoryCalculation> ProductHistoryCalculations => this.GetTable<ProductHistoryCalculation>();
        public ITable<ProductVendorConfig> ProductVendorConfigs => this.GetTable<ProductVendorConfig>();
        public ITable<PublicHoliday> PublicHolidays => this.GetTable<PublicHoliday>();
        public ITable<Quote> Quotes => this.GetTable<Quote>();
        public ITable<QuoteArea> QuoteAreas => this.GetTable<QuoteArea>();
        public ITable<QuoteCategory> QuoteCategories => this.GetTable<QuoteCategory>();
        public ITable<QuoteConfig> QuoteConfigs => this.GetTable<QuoteConfig>();
        public ITable<QuoteContact> QuoteContacts => this.GetTable<QuoteContact>();
        public ITable<QuoteIssue> QuoteIssues => this.GetTable<QuoteIssue>();
        public ITable<QuoteJournal> QuoteJournals => this.GetTable<QuoteJournal>();
        public ITable<QuoteLine> QuoteLines => this.GetTable<QuoteLine>();
        public ITable<QuoteStatus> QuoteStatuses => this.GetTable<QuoteStatus>();
        public ITable<QuoteType> QuoteTypes => this.GetTable<QuoteType>();
        public ITable<QxAlert> QxAlerts => this.GetTable<QxAlert>();
        public ITable<QxAnswerType> QxAnswerTypes => this.GetTable<QxAnswerType>();
        public ITable<QxAnswerTypeGroup> QxAnswerTypeGroups => this.GetTable<QxAnswerTypeGroup>();
        public ITable<QxAudit> QxAudits => this.GetTable<QxAudit>();
        public ITable<QxAuditBoundary> QxAuditBoundaries => this.GetTable<QxAuditBoundary>();
        public ITable<QxAuditEditJournal> QxAuditEditJournals => this.GetTable<QxAuditEditJournal>();
        public ITable<QxAuditEditReason> QxAuditEditReasons => this.GetTable<QxAuditEditReason>();
        public ITable<QxAuditGrid> QxAuditGrids => this.GetTable<QxAuditGrid>();
        public ITable<QxAuditGridCell> QxAuditGridCells => this.GetTable<QxAuditGridCell>();
        public ITable<QxAuditGridCellAnswer> QxAuditGridCellAnswers => this.GetTable<QxAuditGridCellAnswer>();
        public ITable<QxAuditGridColumn> QxAuditGridColumns => this.GetTable<QxAuditGridColumn>();
        public ITable<QxAuditGridRow> QxAuditGridRows => this.GetTable<QxAuditGridRow>();
        public ITable<QxAuditGridRowValue> QxAuditGridRowValues => this.GetTable<QxAuditGridRowValue>();
        public ITable<QxAuditHistory> QxAuditHistories => this.GetTable<QxAuditHistory>();
        public ITable<QxAuditQuestion> QxAuditQuestions => this.GetTable<QxAuditQuestion>();
        public ITable<QxAuditQuestionAnswer> QxAuditQuestionAnswers => this.GetTable<QxAuditQuestionAnswer>();
        public ITable<QxAuditQuestionCommentsAdditional> QxAuditQuestionCommentsAdditionals => this.GetTable<QxAuditQuestionCommentsAdditional>();
        public ITable<QxAuditQuestionHistory> QxAuditQuestionHistories => this.GetTable<QxAuditQuestionHistory>();
        public ITable<QxAuditQuestionNextStepsAdditional> QxAuditQuestionNextStepsAdditionals => this.GetTable<QxAuditQuestionNextStepsAdditional>();
        public ITable<QxAuditQuestionNotesAdditional> QxAuditQuestionNotesAdditionals => this.GetTable<QxAuditQuestionNotesAdditional>();
        public ITable<QxAuditQuestionPhotoAdditional> QxAuditQuestionPhotoAdditionals => this.GetTable<QxAuditQuestionPhotoAdditional>();
        public ITable<QxAuditQuestionPriorityAdditional> QxAuditQuestionPriorityAdditionals => this.GetTable<QxAuditQuestionPriorityAdditional>();
        public ITable<QxAuditQuestionReasonAdditional> QxAuditQuestionReasonAdditionals => this.GetTable<QxAuditQuestionReasonAdditional>();
        public ITable<QxAuditSection> QxAuditSections => this.GetTable<QxAuditSection>();
        public ITable<QxAuditSectionHistory> QxAuditSectionHistories => this.GetTable<QxAuditSectionHistory>();
        public ITable<QxColour> QxColours => this.GetTable<QxColour>();
        public ITable<QxForm> QxForms => this.GetTable<QxForm>();
        public ITable<QxFormBoundary> QxFormBoundaries => this.GetTable<QxFormBoundary>();
        public ITable<QxFormBoundaryCriteria> QxFormBoundaryCriterias => this.GetTable<QxFormBoundaryCriteria>();
        public ITable<QxFormSection> QxFormSections => this.GetTable<QxFormSection>();
        public ITable<QxFormSectionDisplayCriteria> QxFormSectionDisplayCriterias => this.GetTable<QxFormSectionDisplayCriteria>();
        public ITable<QxJobForm> QxJobForms => this.GetTable<QxJobForm>();
        public ITable<QxJobFormDefault> QxJobFormDefaults => this.GetTable<QxJobFormDefault>();
        public ITable<QxLookupInfo> QxLookupInfos => this.GetTable<QxLookupInfo>();
        public ITable<QxLookupInfoData> QxLookupInfoDatas => this.GetTable<QxLookupInfoData>();
        public ITable<QxParentRegion> QxParentRegions => this.GetTable<QxParentRegion>();
        public ITable<QxParentRegionChildren> QxParentRegionChildrens => this.GetTable<QxParentRegionChildren>();
        public ITable<QxQuestion> QxQuestions => this.GetTable<QxQuestion>();
        public ITable<QxQuestionControlType> QxQuestionControlTypes => this.GetTable<QxQuestionControlType>();
        public ITable<QxQuestionQuestions> QxQuestionQuestions => this.GetTable<QxQuestionQuestions>();
        public ITable<QxQuestionType> QxQuestionTypes => this.GetTable<QxQuestionType>();
        public ITable<QxQuestionTypeColourRange> QxQuestionTypeColourRanges => this.GetTable<QxQuestionTypeColourRange>();
        public ITable<QxRegion> QxRegions => this.GetTable<QxRegion>();
        public ITable<QxRegionalManager> QxRegionalManagers => this.GetTable<QxRegionalManager>();
        public ITable<QxRegionSite> QxRegionSites => this.GetTable<QxRegionSite>();
        public ITable<RadSchedulerColor> RadSchedulerColors => this.GetTable<RadSchedulerColor>();
        public ITable<Rate> Rates => this.GetTable<Rate>();
        public ITable<RateCategory> RateCategories => this.GetTable<RateCategory>();
        public ITable<RateGroup> RateGroups => this.GetTable<RateGroup>();
        public ITable<ReferentialDataLinkChild> ReferentialDataLinkChilds => this.GetTable<ReferentialDataLinkChild>();
        public ITable<ReferentialDataLinkParent> ReferentialDataLinkParents => this.GetTable<ReferentialDataLinkParent>();
        public ITable<Request> Requests => this.GetTable<Request>();
        public ITable<RequestConfig> RequestConfigs => this.GetTable<RequestConfig>();
        public ITable<RequestNote> RequestNotes => this.GetTable<RequestNote>();
        public ITable<RequestNoteType> RequestNoteTypes => this.GetTable<RequestNoteType>();
        public ITable<RequestType> RequestTypes => this.GetTable<RequestType>();
        public ITable<RequestTypeStatus> RequestTypeStatuses => this.GetTable<RequestTypeStatus>();
        public ITable<ReturnLine> ReturnLines => this.GetTable<ReturnLine>();
        public ITable<RSAKey> RSAKeys => this.GetTable<RSAKey>();
        public ITable<ScanConfig> ScanConfigs => this.GetTable<ScanConfig>();
        public ITable<ScanConfigRule> ScanConfigRules => this.GetTable<ScanConfigRule>();
        public ITable<ScheduledConfig> ScheduledConfigs => this.GetTable<ScheduledConfig>();
        public ITable<ScheduledProgram> ScheduledPrograms => this.GetTable<ScheduledProgram>();
        public ITable<ScheduledProgramType> ScheduledProgramTypes => this.GetTable<ScheduledProgramType>();
        public ITable<ScheduledTemplateAssigned> ScheduledTemplateAssigneds => this.GetTable<ScheduledTemplateAssigned>();
        public ITable<ScheduledTemplateAssignedHistory> ScheduledTemplateAssignedHistories => this.GetTable<ScheduledTemplateAssignedHistory>();
        public ITable<ScheduledUnit> ScheduledUnits => this.GetTable<ScheduledUnit>();
        public ITable<ScheduledUnitTemplate> ScheduledUnitTemplates => this.GetTable<ScheduledUnitTemplate>();
        public ITable<ScheduledUnitTemplateHistory> ScheduledUnitTemplateHistories => this.GetTable<ScheduledUnitTemplateHistory>();
        public ITable<ScheduledUnitType> ScheduledUnitTypes => this.GetTable<ScheduledUnitType>();
        public ITable<ScheduledWork> ScheduledWorks => this.GetTable<ScheduledWork>();
        public ITable<ScheduledWorkDocStore> ScheduledWorkDocStores => this.GetTable<ScheduledWorkDocStore>();
        public ITable<ScheduledWorkDocStoreTemplate> ScheduledWorkDocStoreTemplates => this.GetTable<ScheduledWorkDocStoreTemplate>();
        public ITable<ScheduledWorkDocStoreTemplateHistory> ScheduledWorkDocStoreTemplateHistories => this.GetTable<ScheduledWorkDocStoreTemplateHistory>();
        public ITable<ScheduledWorkTemplate> ScheduledWorkTemplates => this.GetTable<ScheduledWorkTemplate>();
        public ITable<ScheduledWorkTemplateHistory> ScheduledWorkTemplateHistories => this.GetTable<ScheduledWorkTemplateHistory>();
        public ITable<SilvioEventLog> SilvioEventLogs => this.GetTable<SilvioEventLog>();
        public ITable<SilvioGPSLocation> SilvioGPSLocations => this.GetTable<SilvioGPSLocation>();
        public ITable<Site> Sites => this.GetTable<Site>();
        public ITable<SiteFormAuditInterval> SiteFormAuditIntervals => this.GetTable<SiteFormAuditInterval>();
        public ITable<SiteImportData> SiteImportDatas => this.GetTable<SiteImportData>();
        public ITable<SiteListGroup> SiteListGroups => this.GetTable<SiteListGroup>();
        public ITable<SiteMetaData> SiteMetaDatas => this.GetTable<SiteMetaData>();
        public ITable<SiteOperative> SiteOperatives => this.GetTable<SiteOperative>();
        public ITable<SiteOperativeLogin> SiteOperativeLogins => this.GetTable<SiteOperativeLogin>();
        public ITable<SiteProductHistoryValue> SiteProductHistoryValues => this.GetTable<SiteProductHistoryValue>();
        public ITable<SiteRecode> SiteRecodes => this.GetTable<SiteRecode>();
        public ITable<SiteType> SiteTypes => this.GetTable<SiteType>();
        public ITable<Skill> Skills => this.GetTable<Skill>();
        public ITable<SkillCategory> SkillCategories => this.GetTable<SkillCategory>();
        public ITable<SLA> SLAs => this.GetTable<SLA>();
        public ITable<SlaDefault> SlaDefaults => this.GetTable<SlaDefault>();
        public ITable<SSOClaimDefinition> SSOClaimDefinitions => this.GetTable<SSOClaimDefinition>();
        public ITable<SSOGroupClaimDefinition> SSOGroupClaimDefinitions => this.GetTable<SSOGroupClaimDefinition>();
        public ITable<SSOProvider> SSOProviders => this.GetTable<SSOProvider>();
        public ITable<SSOUserCreationLog> SSOUserCreationLogs => this.GetTable<SSOUserCreationLog>();
        public ITable<StatsBefore> StatsBefores => this.GetTable<StatsBefore>();
        public ITable<SubLocation> SubLocations => this.GetTable<SubLocation>();
        public ITable<SubLocationCategory> SubLocationCategories => this.GetTable<SubLocationCategory>();
        public ITable<SubLocationFormAuditSchedule> SubLocationFormAuditSchedules => this.GetTable<SubLocationFormAuditSchedule>();
        public ITable<SubLocationMetaData> SubLocationMetaDatas => this.GetTable<SubLocationMetaData>();
        public ITable<SubLocationType> SubLocationTypes => this.GetTable<SubLocationType>();
        public ITable<SupportedPrinters> SupportedPrinters => this.GetTable<SupportedPrinters>();
        public ITable<Sysdiagrams> Sysdiagrams => this.GetTable<Sysdiagrams>();
        public ITable<SystemConfig> SystemConfigs => this.GetTable<SystemConfig>();
        public ITable<TABand> TABands => this.GetTable<TABand>();
        public ITable<TAClockEntry> TAClockEntries => this.GetTable<TAClockEntry>();
        public ITable<TAClockEntryJournal> TAClockEntryJournals => this.GetTable<TAClockEntryJournal>();
        public ITable<TAClockEntryJournalType> TAClockEntryJournalTypes => this.GetTable<TAClockEntryJournalType>();
        public ITable<TAConfig> TAConfigs => this.GetTable<TAConfig>();
        public ITable<TAShiftPeriodGroup> TAShiftPeriodGroups => this.GetTable<TAShiftPeriodGroup>();
        public ITable<TAShiftPlan> TAShiftPlans => this.GetTable<TAShiftPlan>();
        public ITable<TAShiftPlanGroup> TAShiftPlanGroups => this.GetTable<TAShiftPlanGroup>();
        public ITable<TAShiftPlanType> TAShiftPlanTypes => this.GetTable<TAShiftPlanType>();
        public ITable<TAShiftUser> TAShiftUsers => this.GetTable<TAShiftUser>();
        public ITable<TAShiftUserBand> TAShiftUserBands => this.GetTable<TAShiftUserBand>();
        public ITable<TAShiftUserGroup> TAShiftUserGroups => this.GetTable<TAShiftUserGroup>();
        public ITable<TAShiftUserHoliday> TAShiftUserHolidays => this.GetTable<TAShiftUserHoliday>();
        public ITable<TAShiftUserHolidayCover> TAShiftUserHolidayCovers => this.GetTable<TAShiftUserHolidayCover>();
        public ITable<TAShiftUserHolidayJournal> TAShiftUserHolidayJournals => this.GetTable<TAShiftUserHolidayJournal>();
        public ITable<TAShiftUserHolidayStatus> TAShiftUserHolidayStatuses => this.GetTable<TAShiftUserHolidayStatus>();
        public ITable<TAShiftUserPlanGroup> TAShiftUserPlanGroups => this.GetTable<TAShiftUserPlanGroup>();
        public ITable<TAShiftUserToShiftPlan> TAShiftUserToShiftPlans => this.GetTable<TAShiftUserToShiftPlan>();
        public ITable<TAShiftUserToShiftUserGroup> TAShiftUserToShiftUserGroups => this.GetTable<TAShiftUserToShiftUserGroup>();
        public ITable<TaskCategory> TaskCategories => this.GetTable<TaskCategory>();
        public ITable<TaskType> TaskTypes => this.GetTable<TaskType>();
        public ITable<TaskTypeAnswer> TaskTypeAnswers => this.GetTable<TaskTypeAnswer>();
        public ITable<Team> Teams => this.GetTable<Team>();
        public ITable<TeamEngineer> TeamEngineers => this.GetTable<TeamEngineer>();
        public ITable<TimeSheetType> TimeSheetTypes => this.GetTable<TimeSheetType>();
        public ITable<UserNotification> UserNotifications => this.GetTable<UserNotification>();
        /// <summary>
        /// The V-prefixed properties from here on are built exactly like the ones above. Whether
        /// Insert, Update or Delete through them succeeds depends on the database object each type
        /// maps to, and the database checks that when the statement runs.
        /// </summary>
        public ITable<VActiveMobileUsers> VActiveMobileUsers => this.GetTable<VActiveMobileUsers>();
        public ITable<VAlerts> VAlerts => this.GetTable<VAlerts>();
        public ITable<VAuditPeriodInterval> VAuditPeriodIntervals => this.GetTable<VAuditPeriodInterval>();
        public ITable<VAuditSectionScore> VAuditSectionScores => this.GetTable<VAuditSectionScore>();
        public ITable<VAuditTotals> VAuditTotals => this.GetTable<VAuditTotals>();
        public ITable<VAzureSearchFlows> VAzureSearchFlows => this.GetTable<VAzureSearchFlows>();
        public ITable<VTelnoNexJobDashboard> VTelnoNexJobDashboards => this.GetTable<VTelnoNexJobDashboard>();
        public ITable<VDataVizRanges> VDataVizRanges => this.GetTable<VDataVizRanges>();
        public ITable<Vendor> Vendors => this.GetTable<Vendor>();
        public ITable<VendorProduct> VendorProducts => this.GetTable<VendorProduct>();
        public ITable<VendorStatus> VendorStatuses => this.GetTable<VendorStatus>();
        public ITable<VendorType> VendorTypes => this.GetTable<VendorType>();
        /// <summary>
        /// Exposes Tzdb_VersionInfo as VersionInfos; it belongs with Intervals, Links and Zones
        /// despite its position in the list.
        /// </summary>
        public ITable<Tzdb_VersionInfo> VersionInfos => this.GetTable<Tzdb_VersionInfo>();
        public ITable<VJobArrivalDateUTC> VJobArrivalDateUTCs => this.GetTable<VJobArrivalDateUTC>();
        public ITable<VJobPriceIncVat> VJobPriceIncVats => this.GetTable<VJobPriceIncVat>();
        public ITable<VJobs> VJobs => this.GetTable<VJobs>();
        public ITable<VJobsDev> VJobsDevs => this.GetTable<VJobsDev>();
        public ITable<VJobWebReport> VJobWebReports => this.GetTable<VJobWebReport>();
        public ITable<VKSEventAlerts> VKSEventAlerts => this.GetTable<VKSEventAlerts>();
        public ITable<VKSEventCompleteJobs> VKSEventCompleteJobs => this.GetTable<VKSEventCompleteJobs>();
        public ITable<VKSEventCompleteJobsWebReport> VKSEventCompleteJobsWebReports => this.GetTable<VKSEventCompleteJobsWebReport>();
        public ITable<VKSEventMissedSLA> VKSEventMissedSLAs => this.GetTable<VKSEventMissedSLA>();
        public ITable<VKSEventQxAuditComplete> VKSEventQxAuditCompletes => this.GetTable<VKSEventQxAuditComplete>();
        public ITable<VKSEventQxAuditCompleteWebReport> VKSEventQxAuditCompleteWebReports => this.GetTable<VKSEventQxAuditCompleteWebReport>();
        public ITable<VKSEventRegionsForReports> VKSEventRegionsForReports => this.GetTable<VKSEventRegionsForReports>();
        public ITable<VKSEventRejectedJobs> VKSEventRejectedJobs => this.GetTable<VKSEventRejectedJobs>();
        public ITable<VKSEventScheduledJobs> VKSEventScheduledJobs => this.GetTable<VKSEventScheduledJobs>();
        public ITable<VKSEventSitesNotAudited> VKSEventSitesNotAuditeds => this.GetTable<VKSEventSitesNotAudited>();
        public ITable<VQuestionTypeColour> VQuestionTypeColours => this.GetTable<VQuestionTypeColour>();
        public ITable<VQxAuditBoundary> VQxAuditBoundaries => this.GetTable<VQxAuditBoundary>();
        public ITable<VQxAuditWebReport> VQxAuditWebReports => this.GetTable<VQxAuditWebReport>();
        public ITable<VReportAuditHistoryReportWeb> VReportAuditHistoryReportWebs => this.GetTable<VReportAuditHistoryReportWeb>();
        public ITable<VReportAuditIntervalSections> VReportAuditIntervalSections => this.GetTable<VReportAuditIntervalSections>();
        public ITable<VReportAuditsForWebReport> VReportAuditsForWebReports => this.GetTable<VReportAuditsForWebReport>();
        public ITable<VReportJobAssetSummary> VReportJobAssetSummarys => this.GetTable<VReportJobAssetSummary>();
        public ITable<VReportLocationMonthPeriodsForMonthly> VReportLocationMonthPeriodsForMonthlys => this.GetTable<VReportLocationMonthPeriodsForMonthly>();
        public ITable<VReportLocationMonthWeekPeriods> VReportLocationMonthWeekPeriods => this.GetTable<VReportLocationMonthWeekPeriods>();
        public ITable<VReportLocationMonthWeekScores> VReportLocationMonthWeekScores => this.GetTable<VReportLocationMonthWeekScores>();
        public ITable<VReportLocationMonthWeekSummary> VReportLocationMonthWeekSummarys => this.GetTable<VReportLocationMonthWeekSummary>();
        public ITable<VReportLocationMonthWeekSummaryReport> VReportLocationMonthWeekSummaryReports => this.GetTable<VReportLocationMonthWeekSummaryReport>();
        public ITable<VReportLocationWeekPeriodsForWeekly> VReportLocationWeekPeriodsForWeeklys => this.GetTable<VReportLocationWeekPeriodsForWeekly>();
        public ITable<VReportMonthAveragesByLocation> VReportMonthAveragesByLocations => this.GetTable<VReportMonthAveragesByLocation>();
        public ITable<VReportNoOfQuestions> VReportNoOfQuestions => this.GetTable<VReportNoOfQuestions>();
        public ITable<VReportNoOfQuestionsAnswered> VReportNoOfQuestionsAnswereds => this.GetTable<VReportNoOfQuestionsAnswered>();
        public ITable<VReportQuestionTypeTriggerName> VReportQuestionTypeTriggerNames => this.GetTable<VReportQuestionTypeTriggerName>();
        public ITable<VReportSitesNotAuditedMonthly> VReportSitesNotAuditedMonthlys => this.GetTable<VReportSitesNotAuditedMonthly>();
        public ITable<VReportSitesNotAuditedWeekly> VReportSitesNotAuditedWeeklys => this.GetTable<VReportSitesNotAuditedWeekly>();
        public ITable<VReportWeekAveragesByLocation> VReportWeekAveragesByLocations => this.GetTable<VReportWeekAveragesByLocation>();
        public ITable<VReportYearlyAuditSummaryByCustomer> VReportYearlyAuditSummaryByCustomers => this.GetTable<VReportYearlyAuditSummaryByCustomer>();
        public ITable<VReportYearlyAuditSummaryByForm> VReportYearlyAuditSummaryByForms => this.GetTable<VReportYearlyAuditSummaryByForm>();
        public ITable<VScoredAuditQuestions> VScoredAuditQuestions => this.GetTable<VScoredAuditQuestions>();
        public ITable<VSiteRegionNamesConcatenated> VSiteRegionNamesConcatenateds => this.GetTable<VSiteRegionNamesConcatenated>();
        public ITable<VSiteStatuses> VSiteStatuses => this.GetTable<VSiteStatuses>();
        public ITable<VWebuserDepotSitesMap> VWebuserDepotSitesMaps => this.GetTable<VWebuserDepotSitesMap>();
        public ITable<VYearlySummaryReportByMonth> VYearlySummaryReportByMonths => this.GetTable<VYearlySummaryReportByMonth>();
        public ITable<WebConfig> WebConfigs => this.GetTable<WebConfig>();
        public ITable<WebReport> WebReports => this.GetTable<WebReport>();
        public ITable<WebReportParameter> WebReportParameters => this.GetTable<WebReportParameter>();
        public ITable<WebReportParameterGroup> WebReportParameterGroups => this.GetTable<WebReportParameterGroup>();
        public ITable<WebReportType> WebReportTypes => this.GetTable<WebReportType>();
        public ITable<WebUser> WebUsers => this.GetTable<WebUser>();
        public ITable<WebUserDisplayUserGroup> WebUserDisplayUserGroups => this.GetTable<WebUserDisplayUserGroup>();
        public ITable<WebUserGridSetting> WebUserGridSettings => this.GetTable<WebUserGridSetting>();
        public ITable<WebUserIdentityRole> WebUserIdentityRoles => this.GetTable<WebUserIdentityRole>();
        public ITable<WebUserIdentityUserClaim> WebUserIdentityUserClaims => this.GetTable<WebUserIdentityUserClaim>();
        public ITable<WebUserIdentityUserLogin> WebUserIdentityUserLogins => this.GetTable<WebUserIdentityUserLogin>();
        public ITable<WebUserIdentityUserRole> WebUserIdentityUserRoles => this.GetTable<WebUserIdentityUserRole>();
        public ITable<WebUserLogin> WebUserLogins => this.GetTable<WebUserLogin>();
        public ITable<WebUserPasswordPolicy> WebUserPasswordPolicys => this.GetTable<WebUserPasswordPolicy>();
        public ITable<WebUserPermission> WebUserPermissions => this.GetTable<WebUserPermission>();
        public ITable<WebUserProfile> WebUserProfiles => this.GetTable<WebUserProfile>();
        public ITable<WebUserProfileRequestType> WebUserProfileRequestTypes => this.GetTable<WebUserProfileRequestType>();
        public ITable<WebUserRelationship> WebUserRelationships => this.GetTable<WebUserRelationship>();
        public ITable<WebUserRequestType> WebUserRequestTypes => this.GetTable<WebUserRequestType>();
        public ITable<WebUserRole> WebUserRoles => this.GetTable<WebUserRole>();
        public ITable<Weeks> Weeks => this.GetTable<Weeks>();
        /// <summary>
        /// Exposes Tzdb_Zones as Zones, the last of the four prefix-less Tzdb_ properties.
        /// </summary>
        public ITable<Tzdb_Zones> Zones => this.GetTable<Tzdb_Zones>();

        /// <summary>
        /// Passes nothing to the base class. DataConnection then uses LinqToDB's default
        /// configuration to choose the provider and connection string. Callers relying on this
        /// overload must have that default set up before they create an instance.
        /// </summary>
        public SelrerioControlIonicDB()
        {
        }

        /// <summary>
        /// The string is the name of a connection configuration that the base class looks up among
        /// the settings registered with LinqToDB, not a raw connection string. A name that matches
        /// no registered configuration leaves the base class with nothing to connect with.
        /// </summary>
        public SelrerioControlIonicDB(string configuration)
            : base(configuration)
        {
        }

        /// <summary>
        /// Untyped options, for callers that build DataOptions by hand.
        /// </summary>
        public SelrerioControlIonicDB(DataOptions options)
            : base(options)
        {
        }

        /// <summary>
        /// Accepts the generic DataOptions form tied to this context type and unwraps it through
        /// Options. The base class therefore receives the same untyped DataOptions as the overload
        /// above. The typed wrapper lets a dependency-injection container hold options for this
        /// context separately from options meant for other DataConnection subclasses. Both
        /// overloads end in the same base constructor.
        /// </summary>
        public SelrerioControlIonicDB(DataOptions<SelrerioControlIonicDB> options)
            : base(options.Options)
        {
        }

        /// <summary>
        /// Maps to dbo.ExpandRecurrence, a table-valued function that takes a recurrence rule
        /// string and an optional range. Each result row carries a nullable start and end DateTime.
        /// Passing null for rangeStart or rangeEnd sends SQL NULL for that argument, and the
        /// database function decides what that means. The Schema and Name in the attribute, not the
        /// C# method name, decide which SQL function is called.
        /// </summary>
        [Sql.TableFunction(Schema = "dbo", Name = "ExpandRecurrence")]
        public ITable<ExpandRecurrenceResult> ExpandRecurrence(string recurrenceRule, DateTime? rangeStart, DateTime? rangeEnd)
        {
            // GetCurrentMethod returns this very method, and LinqToDB reads its TableFunction
            // attribute to find the schema and name. The cast is needed because GetCurrentMethod
            // is typed as MethodBase, and the ! only silences the nullable warning. The first this
            // is the context to run against, and the second is the object the recorded method call
            // is made on. The remaining values are bound to the method's parameters in order, so
            // adding a parameter means adding its value here in the same position.
            return this.GetTable<ExpandRecurrenceResult>(this, (MethodInfo)MethodBase.GetCurrentMethod()!, recurrenceRule, rangeStart, rangeEnd);
        }

        /// <summary>
        /// Wraps dbo.fn_getPdaUserDepotCustomers. The user ID is a plain string, unlike the Guid?
        /// web-user IDs taken by the functions further down. A null string reaches the function as
        /// SQL NULL.
        /// </summary>
        [Sql.TableFunction(Schema = "dbo", Name = "fn_getPdaUserDepotCustomers")]
        public ITable<FnGetPdaUserDepotCustomersResult> FnGetPdaUserDepotCustomers(string PdaUserID)
        {
            // The result can be a query source of its own or part of a larger query. For example,
            // filtering Customers to IDs contained in FnGetPdaUserDepotCustomers(id).Select(r =>
            // r.CustomerID) goes to the server as one statement with the function call inside it.
            // That works because the method carries the TableFunction attribute, which LinqToDB
            // recognises inside expressions.
            return this.GetTable<FnGetPdaUserDepotCustomersResult>(this, (MethodInfo)MethodBase.GetCurrentMethod()!, PdaUserID);
        }

        /// <summary>
        /// The parameter is named PDAUserIDForDepots here, while the sibling functions use
        /// PdaUserID. Arguments reach the SQL function by position, so the C# parameter names need
        /// not match the function's own parameter names.
        /// </summary>
        [Sql.TableFunction(Schema = "dbo", Name = "fn_getPdaUserDepots")]
        public ITable<FnGetPdaUserDepotsResult> FnGetPdaUserDepots(string PDAUserIDForDepots)
        {
            // Only one argument follows the MethodInfo, matching the single parameter of this
            // method. A count or type mismatch here would fail when LinqToDB builds the call
            // expression.
            return this.GetTable<FnGetPdaUserDepotsResult>(this, (MethodInfo)MethodBase.GetCurrentMethod()!, PDAUserIDForDepots);
        }

        /// <summary>
        /// Returns one SiteID per row, declared non-nullable. The hub-plus variant further down,
        /// FnGetPdaUserHubPlusDepotSites, declares its SiteID as nullable.
        /// </summary>
        [Sql.TableFunction(Schema = "dbo", Name = "fn_getPdaUserDepotSites")]
        public ITable<FnGetPdaUserDepotSitesResult> FnGetPdaUserDepotSites(string PdaUserID)
        {
            return this.GetTable<FnGetPdaUserDepotSitesResult>(this, (MethodInfo)MethodBase.GetCurrentMethod()!, PdaUserID);
        }

        /// <summary>
        /// Lives in the mws schema rather than dbo, which the Schema value of the attribute
        /// controls. Editing that value points the generated SQL at a different function.
        /// HubConfigID is nullable, so passing null sends SQL NULL alongside the user ID.
        /// </summary>
        [Sql.TableFunction(Schema = "mws", Name = "fn_getPdaUserHubPlusDepotCustomers")]
        public ITable<FnGetPdaUserHubPlusDepotCustomersResult> FnGetPdaUserHubPlusDepotCustomers(string PdaUserID, Guid? HubConfigID)
        {
            // Two arguments follow the MethodInfo, in the same order as the parameters: user ID
            // first, then HubConfigID. Reversing them would no longer match the method signature.
            return this.GetTable<FnGetPdaUserHubPlusDepotCustomersResult>(this, (MethodInfo)MethodBase.GetCurrentMethod()!, PdaUserID, HubConfigID);
        }

        /// <summary>
        /// Same inputs and schema as FnGetPdaUserHubPlusDepotCustomers but a different SQL
        /// function. Its rows carry a nullable SiteID instead of a customer ID.
        /// </summary>
        [Sql.TableFunction(Schema = "mws", Name = "fn_getPdaUserHubPlusDepotSites")]
        public ITable<FnGetPdaUserHubPlusDepotSitesResult> FnGetPdaUserHubPlusDepotSites(string PdaUserID, Guid? HubConfigID)
        {
            return this.GetTable<FnGetPdaUserHubPlusDepotSitesResult>(this, (MethodInfo)MethodBase.GetCurrentMethod()!, PdaUserID, HubConfigID);
        }

        /// <summary>
        /// Takes siteops as a single string and passes it unchanged to
        /// dbo.fn_GetPDAUsersFromSiteOps. Each result row is one PDAUserID string.
        /// </summary>
        [Sql.TableFunction(Schema = "dbo", Name = "fn_GetPDAUsersFromSiteOps")]
        public ITable<FnGetPDAUsersFromSiteOpsResult> FnGetPDAUsersFromSiteOps(string siteops)
        {
            // Like the other wrappers, this builds a query without running it. Calling the method
            // twice with the same argument gives two independent ITable objects, each executed
            // only when enumerated.
            return this.GetTable<FnGetPDAUsersFromSiteOpsResult>(this, (MethodInfo)MethodBase.GetCurrentMethod()!, siteops);
        }

        /// <summary>
        /// Keyed by a nullable Guid web-user ID, unlike the PDA-user functions, which take strings.
        /// Each row pairs an EngineerID with a non-nullable Active flag.
        /// </summary>
        [Sql.TableFunction(Schema = "dbo", Name = "fn_getWebuserDepotEngineers")]
        public ITable<FnGetWebuserDepotEngineersResult> FnGetWebuserDepotEngineers(Guid? webuserID)
        {
            return this.GetTable<FnGetWebuserDepotEngineersResult>(this, (MethodInfo)MethodBase.GetCurrentMethod()!, webuserID);
        }

        /// <summary>
        /// Takes the same input as FnGetWebuserDepotEngineers but calls a separate SQL function.
        /// Its result type declares Active as bool?, so the two result classes cannot be swapped
        /// without adjusting the code that reads Active.
        /// </summary>
        [Sql.TableFunction(Schema = "dbo", Name = "fn_getWebuserDepotEngineersAndTeams")]
        public ITable<FnGetWebuserDepotEngineersAndTeamsResult> FnGetWebuserDepotEngineersAndTeams(Guid? webuserID)
        {
            return this.GetTable<FnGetWebuserDepotEngineersAndTeamsResult>(this, (MethodInfo)MethodBase.GetCurrentMethod()!, webuserID);
        }

        /// <summary>
        /// Returns PDA user IDs as lower-case pdauserid strings, each with an Active flag. The
        /// column names come from the result class, so the casing there matches what the query
        /// selects.
        /// </summary>
        [Sql.TableFunction(Schema = "dbo", Name = "fn_getWebuserDepotPDAs")]
        public ITable<FnGetWebuserDepotPDAsResult> FnGetWebuserDepotPDAs(Guid? webuserID)
        {
            return this.GetTable<FnGetWebuserDepotPDAsResult>(this, (MethodInfo)MethodBase.GetCurrentMethod()!, webuserID);
        }

        /// <summary>
        /// The parameter is named WebuserIDForDepots, unlike the webuserID of its siblings. Only
        /// its position matters to the SQL call.
        /// </summary>
        [Sql.TableFunction(Schema = "dbo", Name = "fn_getWebuserDepots")]
        public ITable<FnGetWebuserDepotsResult> FnGetWebuserDepots(Guid? WebuserIDForDepots)
        {
            return this.GetTable<FnGetWebuserDepotsResult>(this, (MethodInfo)MethodBase.GetCurrentMethod()!, WebuserIDForDepots);
        }

        /// <summary>
        /// Returns lower-case siteid values, unlike the SiteID spelling used by the PDA-user site
        /// functions. Each result class keeps the spelling its own function returns.
        /// </summary>
        [Sql.TableFunction(Schema = "dbo", Name = "fn_getWebuserDepotSites")]
        public ITable<FnGetWebuserDepotSitesResult> FnGetWebuserDepotSites(Guid? WebuserID)
        {
            return this.GetTable<FnGetWebuserDepotSitesResult>(this, (MethodInfo)MethodBase.GetCurrentMethod()!, WebuserID);
        }

        /// <summary>
        /// Wraps dbo.fn_GARRADEX50PointScore with a location, an audit day and a Blended flag, all
        /// nullable. The values go to the function in that order. Each row carries an overall
        /// score, a boundary name, minimum and maximum scores and two image URI strings, all of
        /// which may be null.
        /// </summary>
        [Sql.TableFunction(Schema = "dbo", Name = "fn_GARRADEX50PointScore")]
        public ITable<FnGARRADEX50PointScoreResult> FnGARRADEX50PointScore(Guid? LocationID, DateTime? AuditDay, bool? Blended)
        {
            // Three arguments follow the MethodInfo, matching LocationID, AuditDay and Blended in
            // order. A null in any position is sent as SQL NULL rather than skipped.
            return this.GetTable<FnGARRADEX50PointScoreResult>(this, (MethodInfo)MethodBase.GetCurrentMethod()!, LocationID, AuditDay, Blended);
        }

        /// <summary>
        /// Wraps dbo.fn_Split with a text and a delimiter. Each row carries an int position and a
        /// string value. Example: db.FnSplit(ids, ",").Select(r =&gt; r.value) can be placed inside
        /// another query's Contains, and the split then runs on the server within the same
        /// statement.
        /// </summary>
        [Sql.TableFunction(Schema = "dbo", Name = "fn_Split")]
        public ITable<FnSplitResult> FnSplit(string text, string delimiter)
        {
            // Both strings are passed as given. Their order, text then delimiter, must match the
            // SQL function's parameter order because binding is positional.
            return this.GetTable<FnSplitResult>(this, (MethodInfo)MethodBase.GetCurrentMethod()!, text, delimiter);
        }

        /// <summary>
        /// Same signature and row shape as FnSplit but calls dbo.fn_Split_Max. The two wrappers
        /// differ only in which SQL function runs, so the choice between them rests on how the
        /// database functions behave.
        /// </summary>
        [Sql.TableFunction(Schema = "dbo", Name = "fn_Split_Max")]
        public ITable<FnSplitMaxResult> FnSplitMax(string text, string delimiter)
        {
            // Returns FnSplitMaxResult, not FnSplitResult, even though both classes have identical
            // members. Keeping the types separate means changes to one function's columns can be
            // mirrored without touching the other.
            return this.GetTable<FnSplitMaxResult>(this, (MethodInfo)MethodBase.GetCurrentMethod()!, text, delimiter);
        }

        /// <summary>
        /// Row shape for ExpandRecurrence. These nested classes are reached from outside as members
        /// of SelrerioControlIonicDB, for example SelrerioControlIonicDB.ExpandRecurrenceResult.
        /// LinqToDB selects columns by the property names, so renaming a property makes the query
        /// ask for a column of that new name.
        /// </summary>
        public class ExpandRecurrenceResult
        {
            /// <summary>
            /// Both bounds are nullable, so a row whose date column is NULL is read as null instead
            /// of a default DateTime.
            /// </summary>
            public DateTime? StartDate { get; set; }
            public DateTime? EndDate { get; set; }
        }

        /// <summary>
        /// CustomerID is declared as a plain Guid, so it has no null state. The hub-plus customer
        /// result below uses Guid? for the same column name.
        /// </summary>
        public class FnGetPdaUserDepotCustomersResult
        {
            public Guid CustomerID { get; set; }
        }
        /// <summary>
        /// The property name depotid is lower-case, and that spelling is the column name selected
        /// from the function result.
        /// </summary>
        public class FnGetPdaUserDepotsResult
        {
            /// <summary>
            /// Holds a single non-nullable Guid per row.
            /// </summary>
            public Guid depotid { get; set; }
        }
        public class FnGetPdaUserDepotSitesResult
        {
            public Guid SiteID { get; set; }
        }
        /// <summary>
        /// Same column name as FnGetPdaUserDepotCustomersResult, but nullable. A row can therefore
        /// carry a null CustomerID, and callers must handle that when using it as a key.
        /// </summary>
        public class FnGetPdaUserHubPlusDepotCustomersResult
        {
            /// <summary>
            /// Nullable so that a NULL CustomerID in the function's output is represented as null.
            /// </summary>
            public Guid? CustomerID { get; set; }
        }
        public class FnGetPdaUserHubPlusDepotSitesResult
        {
            public Guid? SiteID { get; set; }
        }
        /// <summary>
        /// One string per row, holding the PDA user ID produced by fn_GetPDAUsersFromSiteOps.
        /// </summary>
        public class FnGetPDAUsersFromSiteOpsResult
        {
            /// <summary>
            /// The null! initializer only satisfies nullable analysis. Rows materialised from a
            /// query overwrite it, but an instance created directly with new still holds null until
            /// assigned.
            /// </summary>
            public string PDAUserID { get; set; } = null!;
        }
        /// <summary>
        /// Two columns: a non-nullable EngineerID and a non-nullable Active flag.
        /// </summary>
        public class FnGetWebuserDepotEngineersResult
        {
            public Guid EngineerID { get; set; }
            public bool Active { get; set; }
        }
        /// <summary>
        /// Differs from FnGetWebuserDepotEngineersResult only in Active being bool?. Code reading
        /// Active must handle null, for example with Active == true, rather than using the value
        /// directly as a condition.
        /// </summary>
        public class FnGetWebuserDepotEngineersAndTeamsResult
        {
            public Guid EngineerID { get; set; }
            /// <summary>
            /// Nullable, so a NULL Active column is read as null instead of false.
            /// </summary>
            public bool? Active { get; set; }
        }
        /// <summary>
        /// PDA users are identified by lower-case pdauserid strings here, matching the column
        /// spelling of fn_getWebuserDepotPDAs.
        /// </summary>
        public class FnGetWebuserDepotPDAsResult
        {
            /// <summary>
            /// Initialised with null! for nullable analysis only; materialised rows replace it with
            /// the column value.
            /// </summary>
            public string pdauserid { get; set; } = null!;
            public bool Active { get; set; }
        }

        /// <summary>
        /// Same shape and spelling as FnGetPdaUserDepotsResult. The two are kept as separate types
        /// tied to their own functions.
        /// </summary>
        public class FnGetWebuserDepotsResult
        {
            public Guid depotid { get; set; }
        }
        /// <summary>
        /// A single siteid column. Its lower-case name differs from the SiteID spelling of the
        /// PDA-user site results.
        /// </summary>
        public class FnGetWebuserDepotSitesResult
        {
            public Guid siteid { get; set; }
        }
        /// <summary>
        /// All six properties are nullable, so every column of the score row may come back as null.
        /// Callers formatting a score or loading an image must check each one before use.
        /// </summary>
        public class FnGARRADEX50PointScoreResult
        {
            /// <summary>
            /// OverallScore, MinScore and MaxScore are doubles. With rows such as OverallScore
            /// 42.0, MinScore 40.0 and MaxScore 50.0, the values are read as they are and no range
            /// check happens on this side.
            /// </summary>
            public double? OverallScore { get; set; }
            public string? BoundaryName { get; set; }
            public double? MinScore { get; set; }
            public double? MaxScore { get; set; }
            public string? ImageURI { get; set; }
            public string? ImageThumbnailURI { get; set; }
        }

        /// <summary>
        /// Row shape for fn_Split. The lower-case position and value names are the column names
        /// LinqToDB selects.
        /// </summary>
        public class FnSplitResult
        {
            /// <summary>
            /// The int position comes straight from the SQL function. Sort by it explicitly, for
            /// example OrderBy(r =&gt; r.position), when order matters, since an unordered query
            /// result has no guaranteed row order.
            /// </summary>
            public int position { get; set; }
            /// <summary>
            /// Non-nullable by declaration, with null! only to satisfy the compiler.
            /// Materialisation assigns the column value.
            /// </summary>
            public string value { get; set; } = null!;
        }

        /// <summary>
        /// Row shape for fn_Split_Max, member for member the same as FnSplitResult but a distinct
        /// type.
        /// </summary>
        public class FnSplitMaxResult
        {
            /// <summary>
            /// As with FnSplitResult, the position value is read from the function, and the query
            /// result is ordered only if the caller asks for it.
            /// </summary>
            public int position { get; set; }
            public string value { get; set; } = null!;
        }
    }
}
