/*
 * Exposes one LINQ to DB connection as the application's data context, serving both
 * IAppDataConnection and IAuthenticationDataConnection from a single instance built from options
 * typed to this class. Callers open a transaction, write single entities or bulk-copy lists
 * through the wrapper methods, and compose queries from the ITable properties. Each of those
 * properties asks GetTable for its entity type on every read. All work runs on the one underlying
 * DataConnection, so a transaction begun here also covers any inserts, updates, deletes and
 * queries made on the same instance until it is committed or rolled back. The permission,
 * client-portal and web-user-login tables are not mapped here, and reading any of them throws.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LinqToDB;
using LinqToDB.Configuration;
using LinqToDB.Data;
using Microsoft.Extensions.Options;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.DataConnections.Interfaces;

namespace mellevan.web.shared.repository.DataConnections
{

    /// <summary>
    /// Implementing both interfaces lets the same instance be passed to code that expects either
    /// one. The authentication members this class cannot serve are the properties further down that
    /// throw NotSupportedException.
    /// </summary>
    public class AppDataConnection : DataConnection, IAppDataConnection, IAuthenticationDataConnection
    {
        /// <summary>
        /// The options are generic over this class, so a dependency container can hold connection
        /// settings for it separately from AuthenticationDataConnection, which takes options typed
        /// to itself.
        /// </summary>
        public AppDataConnection(LinqToDbConnectionOptions<AppDataConnection> options)
            : base(options)
        {
        }

        /// <summary>
        /// The base prefix is required. A bare BeginTransactionAsync() call would bind to this
        /// parameterless method rather than the base overload with an optional cancellation token,
        /// and it would recurse forever. The returned transaction belongs to this connection, and
        /// every later call on the instance runs inside it.
        /// </summary>
        public async Task<DataConnectionTransaction> BeginTransactionAsync()
        {
            return await base.BeginTransactionAsync();
        }

        /// <summary>
        /// Insert is the synchronous LINQ to DB extension. The row is written on the calling thread
        /// before the method returns, and the returned task is already complete. Any database error
        /// surfaces through that task once it is awaited.
        /// </summary>
        public async Task InsertAsync<TEntity>(TEntity entity) where TEntity : class
        {
            this.Insert(entity);
        }

        /// <summary>
        /// As with InsertAsync, the delete runs synchronously. LINQ to DB finds the row to remove
        /// by the primary-key columns mapped on TEntity, so those properties must hold the stored
        /// key values.
        /// </summary>
        public async Task DeleteAsync<TEntity>(TEntity entity) where TEntity : class
        {
            this.Delete(entity);
        }

        /// <summary>
        /// As with InsertAsync, the update runs synchronously. The row is matched by TEntity's
        /// mapped primary key, and the entity's other mapped columns are written to it.
        /// </summary>
        public async Task UpdateAsync<TEntity>(TEntity entity) where TEntity : class
        {
            this.Update(entity);
        }

        /// <summary>
        /// Unlike the three wrappers above, this one awaits a truly asynchronous call. The whole
        /// list is sent as one bulk-copy operation with LINQ to DB's default bulk-copy options. The
        /// method name has no Async suffix even though it returns a task.
        /// </summary>
        public async Task BulkCopy<TEntity>(List<TEntity> entities) where TEntity : class
        {
            await this.BulkCopyAsync(entities);
        }

        /// <summary>
        /// Each table property calls GetTable on every read and keeps nothing in a field. Reading
        /// one does not touch the database; a query built on it runs only when it is enumerated or
        /// executed, on this connection and inside any transaction open on it.
        /// </summary>
        public ITable<AspnetGlobalizationResources> AspnetGlobalizationResources          => GetTable<AspnetGlobalizationResources>();
        public ITable<AxAsset> AxAssets                                                   => GetTable<AxAsset>();
        public ITable<AxAssetStatus> AxAssetStatuses                                      => GetTable<AxAssetStatus>();
        public ITable<AxAssetType> AxAssetTypes                                           => GetTable<AxAssetType>();
        public ITable<AxAssetTypeDefaultDef> AxAssetTypeDefaultDefs                       => GetTable<AxAssetTypeDefaultDef>();
        public ITable<AxAssetTypeDefaultForm> AxAssetTypeDefaultForms                     => GetTable<AxAssetTypeDefaultForm>();
        public ITable<AxDepotPDA> AxDepotPdaUsers                                         => GetTable<AxDepotPDA>();
        public ITable<AxDepotWebuser> AxDepotWebUsers                                     => GetTable<AxDepotWebuser>();
        public ITable<AxJobPart> AxJobParts                                               => GetTable<AxJobPart>();
        /// <summary>
        /// AxJobTaskAssetForms and JobTaskAssetForms further down both return the
        /// AxJobTaskAssetForm table, so queries from either name reach the same rows.
        /// </summary>
        public ITable<AxJobTaskAssetForm> AxJobTaskAssetForms                             => GetTable<AxJobTaskAssetForm>();
        public ITable<AxManufacturer> AxManufacturers                                     => GetTable<AxManufacturer>();
        public ITable<AxModel> AxModels                                                   => GetTable<AxModel>();
        public ITable<Contract> Contracts                                                 => GetTable<Contract>();
        public ITable<Country> Countries                                                  => GetTable<Country>();
        public ITable<Credit> Credits                                                     => GetTable<Credit>();
        public ITable<Customer> Customers                                                 => GetTable<Customer>();
        public ITable<Engineer> Engineers                                                 => GetTable<Engineer>();
        public ITable<EntityDocStore> EntityDocStores                                     => GetTable<EntityDocStore>();
        public ITable<ExpenseType> ExpenseTypes                                           => GetTable<ExpenseType>();
        public ITable<FollowUpAction> FollowUpActions                                     => GetTable<FollowUpAction>();
        public ITable<FUAStateEvent> FollowUpActionStateEvents                            => GetTable<FUAStateEvent>();
        public ITable<IoTAlert> IoTAlerts                                                 => GetTable<IoTAlert>();
        public ITable<Job> Jobs                                                           => GetTable<Job>();
        public ITable<JobBlobConfiguration> JobBlobConfigurations                         => GetTable<JobBlobConfiguration>();
        public ITable<JobContact> JobContacts                                             => GetTable<JobContact>();
        public ITable<JobEditAfterCompletionLog> JobEditAfterCompletionLogs               => GetTable<JobEditAfterCompletionLog>();
        public ITable<JobEngineer> JobEngineers                                           => GetTable<JobEngineer>();
        public ITable<JobEngineerRole> JobEngineerRoles                                   => GetTable<JobEngineerRole>();
        public ITable<JobExpense> JobExpenses                                             => GetTable<JobExpense>();
        public ITable<JobInvoiceLine> JobInvoiceLines                                     => GetTable<JobInvoiceLine>();
        public ITable<CustomerConfig> CustomerConfigs                                     => GetTable<CustomerConfig>();
        public ITable<JobJournal> JobJournals                                             => GetTable<JobJournal>();
        public ITable<JobMetaData> JobMetaDatas                                           => GetTable<JobMetaData>();
        public ITable<JobNote> JobNotes                                                   => GetTable<JobNote>();
        public ITable<JobNoteType> JobNoteTypes                                           => GetTable<JobNoteType>();
        public ITable<JobOrderLine> JobOrderLines                                         => GetTable<JobOrderLine>();
        public ITable<JobPhoto> JobPhotos                                                 => GetTable<JobPhoto>();
        public ITable<JobReturnLine> JobReturnLines                                       => GetTable<JobReturnLine>();
        public ITable<JobTask> JobTasks                                                   => GetTable<JobTask>();
        /// <summary>
        /// The property names here drop the Ax prefix of their entity types, AxJobTaskAsset and
        /// AxJobTaskAssetPart. Search by type, not by property name, when tracing where these
        /// tables are used.
        /// </summary>
        public ITable<AxJobTaskAsset> JobTaskAssets                                       => GetTable<AxJobTaskAsset>();
        public ITable<AxJobTaskAssetPart> JobTaskAssetParts                               => GetTable<AxJobTaskAssetPart>();
        public ITable<AxJobTaskAssetForm> JobTaskAssetForms                               => GetTable<AxJobTaskAssetForm>();
        public ITable<JobTimeSheet> JobTimeSheets                                         => GetTable<JobTimeSheet>();
        public ITable<LanguagePack> LanguagePacks                                         => GetTable<LanguagePack>();
        public ITable<LanguagePackResource> LanguagePackResources                         => GetTable<LanguagePackResource>();
        public ITable<SelrerioDefData> SelrerioDefDatas                                           => GetTable<SelrerioDefData>();
        public ITable<SelrerioDef> SelrerioDefs                                                   => GetTable<SelrerioDef>();
        public ITable<Payment> Payments                                                   => GetTable<Payment>();
        public ITable<PDAUser> PdaUsers                                                   => GetTable<PDAUser>();
        public ITable<QxColour> QxColours                                                 => GetTable<QxColour>();
        public ITable<QxForm> QxForms                                                     => GetTable<QxForm>();
        public ITable<QxJobForm> QxJobForms                                               => GetTable<QxJobForm>();
        public ITable<ReferentialDataLinkChild> ReferentialDataLinkChilds                 => GetTable<ReferentialDataLinkChild>();
        public ITable<ReferentialDataLinkParent> ReferentialDataLinkParents               => GetTable<ReferentialDataLinkParent>();
        public ITable<RSAKey> RsaKeys                                                     => GetTable<RSAKey>();
        public ITable<Site> Sites                                                         => GetTable<Site>();
        public ITable<SiteFormAuditInterval> SiteFormAuditIntervals                       => GetTable<SiteFormAuditInterval>();
        public ITable<SSOProvider> SsoProviders                                           => GetTable<SSOProvider>();
        public ITable<SLA> Slas                                                           => GetTable<SLA>();
        public ITable<Team> Teams                                                         => GetTable<Team>();
        public ITable<WebUser> WebUsers                                                   => GetTable<WebUser>();
        public ITable<JobStatus> JobStatuses                                              => GetTable<JobStatus>();
        public ITable<JobType> JobTypes                                                   => GetTable<JobType>();
        public ITable<AxDepotJobType> AxDepotJobTypes                                     => GetTable<AxDepotJobType>();
        public ITable<AxDepot> AxDepots                                                   => GetTable<AxDepot>();
        public ITable<JobArea> JobAreas                                                   => GetTable<JobArea>();
        public ITable<JobCategory> JobCategories                                          => GetTable<JobCategory>();
        public ITable<JobIssue> JobIssues                                                 => GetTable<JobIssue>();
        public ITable<CRMContact> CRMContacts                                             => GetTable<CRMContact>();
        public ITable<TeamEngineer> TeamEngineers                                         => GetTable<TeamEngineer>();
        public ITable<InvoiceLineType> InvoiceLineTypes                                   => GetTable<InvoiceLineType>();
        public ITable<PartStatus> PartStatuses                                            => GetTable<PartStatus>();
        public ITable<QxQuestionType> QxQuestionTypes                                     => GetTable<QxQuestionType>();
        public ITable<Product> Products                                                   => GetTable<Product>();
        public ITable<TaskCategory> TaskCategories                                        => GetTable<TaskCategory>();
        public ITable<Vendor> Vendors                                                     => GetTable<Vendor>();
        public ITable<VendorProduct> VendorProducts                                       => GetTable<VendorProduct>();
        public ITable<VendorType> VendorTypes                                             => GetTable<VendorType>();
        public ITable<QuoteLine> QuoteLines                                               => GetTable<QuoteLine>();
        public ITable<InvoiceLine> InvoiceLines                                           => GetTable<InvoiceLine>();
        public ITable<TimeSheetType> TimeSheetTypes                                       => GetTable<TimeSheetType>();
        public ITable<AxPart> AxParts                                                     => GetTable<AxPart>();
        public ITable<Location> Locations                                                 => GetTable<Location>();
        public ITable<SubLocation> SubLocations                                           => GetTable<SubLocation>();
        public ITable<Media> Media                                                        => GetTable<Media>();
        public ITable<DocStore> DocStores                                                 => GetTable<DocStore>();
        public ITable<ScheduledConfig> ScheduledConfigs                                   => GetTable<ScheduledConfig>();
        public ITable<ProductVendorConfig> ProductVendorConfigs                           => GetTable<ProductVendorConfig>();
        /// <summary>
        /// This block throws NotSupportedException on read: fifteen permission group, role and
        /// group-role tables, and the two client-portal tables. AuthenticationDataConnection maps
        /// all of these with GetTable, so code that needs them must be given that class instead.
        /// </summary>
        public ITable<ClientPortal> ClientPortals                                         => throw new NotSupportedException();
        public ITable<ClientPortalUser> ClientPortalUsers                                 => throw new NotSupportedException();
        public ITable<PermissionAssetGroup> PermissionAssetGroups                         => throw new NotSupportedException();
        public ITable<PermissionAssetGroupRole> PermissionAssetGroupRoles                 => throw new NotSupportedException();
        public ITable<PermissionAssetRole> PermissionAssetRoles                           => throw new NotSupportedException();
        public ITable<PermissionCrmContactGroup> PermissionCrmContactGroups               => throw new NotSupportedException();
        public ITable<PermissionCrmContactGroupRole> PermissionCrmContactGroupRoles       => throw new NotSupportedException();
        public ITable<PermissionCrmContactRole> PermissionCrmContactRoles                 => throw new NotSupportedException();
        public ITable<PermissionJobGroup> PermissionJobGroups                             => throw new NotSupportedException();
        public ITable<PermissionJobGroupRole> PermissionJobGroupRoles                     => throw new NotSupportedException();
        public ITable<PermissionJobRole> PermissionJobRoles                               => throw new NotSupportedException();
        public ITable<PermissionSystemGroup> PermissionSystemGroups                       => throw new NotSupportedException();
        public ITable<PermissionSystemGroupRole> PermissionSystemGroupRoles               => throw new NotSupportedException();
        public ITable<PermissionSystemRole> PermissionSystemRoles                         => throw new NotSupportedException();
        /// <summary>
        /// QxAudits sits among the throwing permission properties but is mapped normally.
        /// </summary>
        public ITable<QxAudit> QxAudits                                                   => GetTable<QxAudit>();
        /// <summary>
        /// The follow-up-action permission tables throw here too. Their mapped versions are in
        /// AuthenticationDataConnection.
        /// </summary>
        public ITable<PermissionFollowUpActionGroup> PermissionFollowUpActionGroups       => throw new NotSupportedException();
        public ITable<PermissionFollowUpActionGroupRole> PermissionFollowUpActionGroupRoles => throw new NotSupportedException();
        public ITable<PermissionFollowUpActionRole> PermissionFollowUpActionRoles         => throw new NotSupportedException();
        /// <summary>
        /// WebUserPermissions is mapped here, unlike the permission group and role tables.
        /// WebUsers, SsoProviders and AxDepots are likewise readable from both connection classes.
        /// </summary>
        public ITable<WebUserPermission> WebUserPermissions                               => GetTable<WebUserPermission>();
        /// <summary>
        /// Reading WebUserLogins throws on this class; only AuthenticationDataConnection maps it.
        /// </summary>
        public ITable<WebUserLogin> WebUserLogins                                         => throw new NotSupportedException();
        public ITable<WebReport> WebReports                                               => GetTable<WebReport>();
    }
}
