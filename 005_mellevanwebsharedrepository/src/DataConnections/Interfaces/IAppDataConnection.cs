/*
 * Describes the main application database connection as a LinqToDB data context, with one
 * queryable table for each entity the application reads or writes. The two partial parts combine
 * into one interface: the first adds update, delete and bulk-copy methods, and the second lists
 * the tables. Everything from IAuthenticationDataConnection is inherited, including its insert and
 * transaction methods, so an implementation of this interface covers the authentication surface as
 * well. Callers compose LINQ queries against the table properties and send writes through the
 * async methods. Work can span several of these calls by first opening a transaction with the
 * inherited BeginTransactionAsync.
 */
using LinqToDB;
using LinqToDB.Data;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.DataConnections.Interfaces;

public partial interface IAppDataConnection : IAuthenticationDataConnection
{
    /// <summary>
    /// Deletes the row that matches the given entity instance; the class constraint allows only
    /// reference-type entity models.
    /// </summary>
    Task DeleteAsync<TEntity>(TEntity entity) where TEntity : class;

    /// <summary>
    /// Writes the entity's current values back to its existing row; inserts come from the inherited
    /// InsertAsync instead.
    /// </summary>
    Task UpdateAsync<TEntity>(TEntity entity) where TEntity : class;

    /// <summary>
    /// Copies a whole list of entities in one bulk operation and returns a plain Task, so no row
    /// count comes back.
    /// </summary>
    Task BulkCopy<TEntity>(List<TEntity> entities) where TEntity : class;
}

partial interface IAppDataConnection
{
    /// <summary>
    /// Each property exposes an ITable&lt;T&gt;, which acts as a queryable source: LINQ built on it
    /// is translated to SQL and runs only when the query is enumerated or awaited.
    /// </summary>
    ITable<AspnetGlobalizationResources> AspnetGlobalizationResources { get; }

    ITable<AxAsset> AxAssets { get; }

    ITable<AxAssetStatus> AxAssetStatuses { get; }

    ITable<AxAssetType> AxAssetTypes { get; }

    ITable<AxAssetTypeDefaultDef> AxAssetTypeDefaultDefs { get; }

    ITable<AxAssetTypeDefaultForm> AxAssetTypeDefaultForms { get; }

    /// <summary>
    /// The property name differs from the entity type name here, as it does for several tables
    /// below, so search by the type when tracing a mapping.
    /// </summary>
    ITable<AxDepotPDA> AxDepotPdaUsers { get; }

    ITable<AxDepotWebuser> AxDepotWebUsers { get; }

    ITable<AxJobPart> AxJobParts { get; }

    ITable<AxJobTaskAssetForm> AxJobTaskAssetForms { get; }

    ITable<AxManufacturer> AxManufacturers { get; }

    ITable<AxModel> AxModels { get; }

    ITable<Contract> Contracts { get; }

    ITable<Country> Countries { get; }

    ITable<Credit> Credits { get; }

    ITable<Customer> Customers { get; }

    ITable<Engineer> Engineers { get; }

    ITable<EntityDocStore> EntityDocStores { get; }

    ITable<FollowUpAction> FollowUpActions { get; }

    /// <summary>
    /// Follow-up action state events are mapped through the FUAStateEvent model.
    /// </summary>
    ITable<FUAStateEvent> FollowUpActionStateEvents { get; }

    ITable<IoTAlert> IoTAlerts { get; }

    ITable<JobBlobConfiguration> JobBlobConfigurations { get; }

    ITable<JobContact> JobContacts { get; }

    ITable<JobEditAfterCompletionLog> JobEditAfterCompletionLogs { get; }

    ITable<JobEngineer> JobEngineers { get; }

    /// <summary>
    /// Unlike its neighbours, this table has a default interface body that calls LinqToDB's
    /// GetTable on the context itself, so implementers need not supply it and each access returns a
    /// table built afresh.
    /// </summary>
    ITable<JobEngineerRole> JobEngineerRoles => this.GetTable<JobEngineerRole>();

    ITable<JobExpense> JobExpenses { get; }

    ITable<JobInvoiceLine> JobInvoiceLines { get; }

    ITable<CustomerConfig> CustomerConfigs { get; }

    ITable<JobJournal> JobJournals { get; }

    ITable<JobMetaData> JobMetaDatas { get; }

    ITable<JobNote> JobNotes { get; }

    ITable<JobNoteType> JobNoteTypes { get; }

    ITable<JobOrderLine> JobOrderLines { get; }

    ITable<JobPhoto> JobPhotos { get; }

    ITable<JobReturnLine> JobReturnLines { get; }

    ITable<Job> Jobs { get; }

    ITable<JobTask> JobTasks { get; }

    /// <summary>
    /// Job task assets and their parts use the Ax-prefixed models even though the property names
    /// have no prefix.
    /// </summary>
    ITable<AxJobTaskAsset> JobTaskAssets { get; }

    ITable<AxJobTaskAssetPart> JobTaskAssetParts { get; }

    ITable<AxJobTaskAssetForm> JobTaskAssetForms { get; }


    ITable<JobTimeSheet> JobTimeSheets { get; }

    ITable<LanguagePack> LanguagePacks { get; }

    ITable<LanguagePackResource> LanguagePackResources { get; }

    ITable<SelrerioDef> SelrerioDefs { get; }

    ITable<SelrerioDefData> SelrerioDefDatas { get; }

    ITable<Payment> Payments { get; }

    ITable<PDAUser> PdaUsers { get; }

    ITable<QxColour> QxColours { get; }

    ITable<QxForm> QxForms { get; }

    ITable<QxJobForm> QxJobForms { get; }

    ITable<ReferentialDataLinkChild> ReferentialDataLinkChilds { get; }

    ITable<ReferentialDataLinkParent> ReferentialDataLinkParents { get; }

    ITable<RSAKey> RsaKeys { get; }

    ITable<Site> Sites { get; }

    ITable<SiteFormAuditInterval> SiteFormAuditIntervals { get; }

    ITable<SLA> Slas { get; }

    ITable<Team> Teams { get; }

    ITable<JobStatus> JobStatuses { get; }

    ITable<JobType> JobTypes { get; }

    ITable<AxDepotJobType> AxDepotJobTypes { get; }

    ITable<AxDepot> AxDepots { get; }

    ITable<JobArea> JobAreas { get; }

    ITable<JobCategory> JobCategories { get; }

    ITable<JobIssue> JobIssues { get; }

    ITable<CRMContact> CRMContacts { get; }

    ITable<TeamEngineer> TeamEngineers { get; }

    ITable<InvoiceLineType> InvoiceLineTypes { get; }

    ITable<PartStatus> PartStatuses { get; }
    ITable<QxQuestionType> QxQuestionTypes { get; }
    ITable<Product> Products { get; }
    ITable<TaskCategory> TaskCategories { get; }
    ITable<Vendor> Vendors { get; }
    ITable<VendorProduct> VendorProducts { get; }
    ITable<VendorType> VendorTypes { get; }

    ITable<QuoteLine> QuoteLines { get; }

    ITable<InvoiceLine> InvoiceLines { get; }

    ITable<TimeSheetType> TimeSheetTypes { get; }

    ITable<ExpenseType> ExpenseTypes { get; }

    ITable<AxPart> AxParts { get; }

    ITable<Location> Locations { get; }
    ITable<SubLocation> SubLocations { get; }

    ITable<Media> Media { get; }

    ITable<DocStore> DocStores { get; }

    ITable<ScheduledConfig> ScheduledConfigs { get; }

    ITable<ProductVendorConfig> ProductVendorConfigs { get; }
    ITable<QxAudit> QxAudits { get; }
    ITable<WebReport> WebReports { get; }
}
