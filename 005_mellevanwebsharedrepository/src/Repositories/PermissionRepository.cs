/*
 * Builds one flat permission snapshot for a web user from four sources read through the shared app
 * data connection: the user's own row, one customer-wide configuration, and the scheduling and
 * product-vendor configurations linked to the user's profile. GetUserPermissionConfig awaits the
 * four lookups one after another, then hands the results to a private mapper that copies their
 * fields into a new UserPermissionConfig. The customer configuration is not tied to the user; it
 * is the row flagged default, or else the first row. Each profile-linked configuration falls back
 * to its table's default row when the profile yields none. The mapper reads every source without
 * null checks, so each lookup must find a row.
 */
using LinqToDB;
using mellevan.web.shared.permissions.Models;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.Repositories
{
    /// <summary>
    /// Typed to WebUserPermission through its base class, yet every query here reads the WebUsers,
    /// CustomerConfigs, ScheduledConfigs and ProductVendorConfigs tables instead, and nothing here
    /// writes.
    /// </summary>
    public class PermissionRepository : BaseAppRepository<WebUserPermission>, IPermissionRepository
    {
        /// <summary>
        /// The connection is handed to the base class, and the queries below reach it through the
        /// inherited _appDataConnection member, so all lookups for one call share that connection.
        /// </summary>
        public PermissionRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
        {
        }
        /// <summary>
        /// Returns the merged permissions for webUserId. systemName plays no part in any lookup and
        /// is only copied into the result's SystemName. If no user matches, or no customer,
        /// scheduled or product-vendor configuration can be found, the mapper dereferences a null
        /// and throws NullReferenceException rather than returning a partial result. An empty
        /// CustomerConfigs table makes the customer lookup itself throw first.
        /// </summary>
        public async Task<UserPermissionConfig> GetUserPermissionConfig(Guid webUserId, string systemName)
        {
            // The lookups are awaited in sequence, each as its own query. The customer lookup
            // alone issues two queries, and each profile lookup issues a second one when it falls
            // back to the default row.
            var webUser = await GetWebUserByIdAsync(webUserId);
            // Not keyed by user: every caller gets the same customer configuration, whatever
            // webUserId is.
            var customerConfig = await GetCustomerConfigAsync();
            // Both profile lookups rerun the user filter themselves instead of reusing webUser, so
            // they still complete when webUser is null; in that case each returns its table's
            // default row.
            var scheduledConfig = await GetScheduledConfigByWebUserAsync(webUserId);
            var productVendorConfig = await GetProductVendorConfigByWebUserAsync(webUserId);

            // Mapping starts only after every await has finished, so all four inputs are fully
            // loaded and the mapper does no further I/O.
            return MapUserPermissionConfigFromDBEntities(webUser, customerConfig, scheduledConfig, productVendorConfig, systemName);
        }
        /// <summary>
        /// Contains no await, so the Find lookup runs synchronously on the calling thread and the
        /// method returns an already completed task. The declared WebUser? result allows null for
        /// an unknown id, and the mapper does not guard against it.
        /// </summary>
        public async Task<WebUser?> GetWebUserByIdAsync(Guid webUserId)
        {
            return _appDataConnection.WebUsers.Find(webUserId);
        }
        /// <summary>
        /// Picks the customer-wide configuration. With rows A (IsDefault false) and B (IsDefault
        /// true), AnyAsync sees B's flag and B is returned; with only A, the else branch returns A.
        /// On an empty table FirstAsync throws InvalidOperationException, so the non-nullable
        /// result never carries null.
        /// </summary>
        public async Task<CustomerConfig> GetCustomerConfigAsync()
        {
            // The existence check and the fetch are two separate queries. Neither orders its rows,
            // so when several rows are flagged default, which one comes back is left to the
            // database.
            if (await _appDataConnection.CustomerConfigs.AnyAsync(x => x.IsDefault == true))
            {
                return await _appDataConnection.CustomerConfigs.FirstAsync(x => x.IsDefault == true);
            }
            else
            {
                // Reached only when no row is flagged default; with no ordering, any row may be
                // the one returned.
                return await _appDataConnection.CustomerConfigs.FirstAsync();
            }
        }
        /// <summary>
        /// Resolves the scheduling configuration linked to the user's profile and falls back to the
        /// table's default row. The result is null only when neither exists, and the mapper does
        /// not accept that.
        /// </summary>
        public async Task<ScheduledConfig?> GetScheduledConfigByWebUserAsync(Guid webUserId)
        {
            // Projects through WebUserProfile to ScheduledConfig inside the query, so only the
            // configuration is fetched, not the user. FirstOrDefaultAsync gives null when no user
            // has this id, and the check below treats that null the same whatever caused it.
            var scheduledConfig = await _appDataConnection.WebUsers
                .Where(user => user.WebUserID == webUserId)
                .Select(user => user.WebUserProfile.ScheduledConfig)
                .FirstOrDefaultAsync();

            // Example: a user whose profile has no scheduled configuration gets null here. The
            // next query then returns the row with IsDefault true, and if no such row exists the
            // method returns null.
            if (scheduledConfig == null)
            {
                // If several rows are flagged default, this unordered query returns whichever the
                // database yields first.
                return await _appDataConnection.ScheduledConfigs
                .FirstOrDefaultAsync(scheduledConfig => scheduledConfig.IsDefault);
            }
            else
            {
                // A profile-linked configuration wins even when another row is flagged default.
                return scheduledConfig;
            }
        }
        /// <summary>
        /// Mirrors GetScheduledConfigByWebUserAsync for the product-vendor configuration: the
        /// profile's linked configuration first, then the table's default row, else null.
        /// </summary>
        public async Task<ProductVendorConfig?> GetProductVendorConfigByWebUserAsync(Guid webUserId)
        {
            // Same single-query projection through WebUserProfile. A missing user and a profile
            // without a vendor configuration both come back as null here.
            var productVendorConfig = await _appDataConnection.WebUsers
                .Where(user => user.WebUserID == webUserId)
                .Select(user => user.WebUserProfile.ProductVendorConfig)
                .FirstOrDefaultAsync();

            // Falls back only when the profile yields nothing. A user with their own vendor
            // configuration never sees the default row, even if theirs grants fewer rights.
            if (productVendorConfig == null)
            {
                // Returns null when no row is flagged default, which later makes the mapper throw
                // at its read of VendorCanRead.
                return await _appDataConnection.ProductVendorConfigs
                .FirstOrDefaultAsync(productVendorConfig => productVendorConfig.IsDefault);
            }
            else
            {
                return productVendorConfig;
            }
        }
        /// <summary>
        /// Flattens the four sources into one UserPermissionConfig by plain property copies in
        /// groups: user flags from webUser, customer-wide module and device settings from
        /// customerConfig, scheduling rights from scheduledConfig and vendor rights from
        /// productVendorConfig. Despite the nullable parameters, each source is dereferenced
        /// without a check, so a null argument throws NullReferenceException at its first property
        /// read. No value is combined or overridden. Target and source names do not always match,
        /// for example AdminGarnonia takes AdminOnpoint and notifications takes Notifications, so a
        /// search by one name may miss its pair.
        /// </summary>
        private UserPermissionConfig MapUserPermissionConfigFromDBEntities(WebUser? webUser, CustomerConfig? customerConfig,
            ScheduledConfig? scheduledConfig, ProductVendorConfig? productVendorConfig, string systemName)
        {
            // The initializer runs top to bottom, so webUser is read first and a missing user
            // fails on WebUserRoleID before any configuration is touched. Dates such as
            // SingleUseLoginKeyExpirationDate, PilotStartDate and ModifyDateTime, and prices such
            // as WebUserPrice, are copied unchanged alongside the flags. The result's IsDefault is
            // the customer configuration's own flag, so it shows whether GetCustomerConfigAsync
            // found a default row or fell back to the first one.
            return new UserPermissionConfig
            {
                SystemName = systemName,
                WebUserRoleID = webUser.WebUserRoleID,
                UserName = webUser.UserName,
                IsPlanner = webUser.IsPlanner,
                IsCreator = webUser.IsCreator,
                IsScheduler = webUser.IsScheduler,
                IsAccounts = webUser.IsAccounts,
                CanCancel = webUser.CanCancel,
                CanChangeSLA = webUser.CanChangeSLA,
                Active = webUser.Active,
                Jobs = webUser.Jobs,
                Customers = webUser.Customers,
                Contracts = webUser.Contracts,
                Leaves = webUser.Leaves,
                Reports = webUser.Reports,
                Maps = webUser.Maps,
                qxForms = webUser.QxForms,
                Assets = webUser.Assets,
                Depots = webUser.Depots,
                MakeModel = webUser.MakeModel,
                Parts = webUser.Parts,
                PartCategories = webUser.PartCategories,
                Regions = webUser.Regions,
                ExportToExcel = webUser.ExportToExcel,
                WebServiceAccess = webUser.WebServiceAccess,
                ManageWebUsers = webUser.ManageWebUsers,
                ManageEngineers = webUser.ManageEngineers,
                DocStore = webUser.DocStore,
                CanCopyForms = webUser.CanCopyForms,
                Orders = webUser.Orders,
                Products = webUser.Products,
                Categories = webUser.Categories,
                Pricesheets = webUser.Pricesheets,
                OrderForms = webUser.OrderForms,
                ShowAllDepot = webUser.ShowAllDepot,
                notifications = webUser.Notifications,
                Locations = webUser.Locations,
                FollowUpActions = webUser.FollowUpActions,
                ManageTeams = webUser.ManageTeams,
                AdminLanguage = webUser.AdminLanguage,
                AdminForms = webUser.AdminForms,
                AdminJobs = webUser.AdminJobs,
                AdminAssets = webUser.AdminAssets,
                AdminGarnonia = webUser.AdminOnpoint,
                ManageSSO = webUser.ManageSSO,
                SingleUseLoginKeyExpirationDate = webUser.SingleUseLoginKeyExpirationDate,
                JobEditTimesheets = webUser.JobEditTimesheets,
                JobEditExpenses = webUser.JobEditExpenses,
                Imports = webUser.Imports,
                Invoicing = webUser.Invoicing,
                ManageRates = webUser.ManageRates,
                ManageCustomerConfig = webUser.ManageCustomerConfig,
                ManageAssetConfig = webUser.ManageAssetConfig,
                ManageWebReports = webUser.ManageWebReports,
                ManageOutbox = webUser.ManageOutbox,
                ManageHubConfig = webUser.ManageHubConfig,
                ManageScanConfig = webUser.ManageScanConfig,
                ManagePasswordPolicies = webUser.ManagePasswordPolicies,
                ManageCustomerStatus = webUser.ManageCustomerStatus,
                ManageCountryConfig = webUser.ManageCountryConfig,
                ManageMedia = webUser.ManageMedia,
                ManageColours = webUser.ManageColours,
                TAEnabled = webUser.TAEnabled,
                TAIsPlanner = webUser.TAIsPlanner,
                TAIsManager = webUser.TAIsManager,
                APIAccess = webUser.APIAccess,
                APICanRead = webUser.APICanRead,
                APICanWrite = webUser.APICanWrite,
                APICanDelete = webUser.APICanDelete,
                ChangePasswordOnLogon = webUser.ChangePasswordOnLogon,
                CanCancelFUA = webUser.CanCancelFUA,
                CanReAssignFUA = webUser.CanReAssignFUA,
                CanReActivateFUA = webUser.CanReActivateFUA,
                ModifyDateTime = webUser.ModifyDateTime,
                Requests = webUser.Requests,
                JobNotesManage = webUser.JobNotesManage,
                JobNotesView = webUser.JobNotesView,
                RequestNotesManage = webUser.RequestNotesManage,
                RequestNotesView = webUser.RequestNotesView,
                DocStoreCanDelete = webUser.DocStoreCanDelete,
                EntityDocStoreCanDelete = webUser.EntityDocStoreCanDelete,
                Quotes = webUser.Quotes,
                CrmMetaDataCanEdit = webUser.CrmMetaDataCanEdit,
                DepotiseJobsByEngineers = webUser.DepotiseJobsByEngineers,
                Schedules = webUser.Schedules,
                JobTaskModuleEnabled = customerConfig.JobTaskModuleEnabled,
                JobTaskModuleQuantityEnabled = customerConfig.JobTaskModuleQuantityEnabled,
                qxFormsModuleEnabled = customerConfig.QxFormsModuleEnabled,
                qxFormsEnabledOnJobs = customerConfig.QxFormsEnabledOnJobs,
                AutoCreateJobNumber = customerConfig.AutoCreateJobNumber,
                axEnabled = customerConfig.AxEnabled,
                axJobPartsEnabled = customerConfig.AxJobPartsEnabled,
                axAssetPartsEnabled = customerConfig.AxAssetPartsEnabled,
                axAssetFormsEnabled = customerConfig.AxAssetFormsEnabled,
                JobAddJobEnabled = customerConfig.JobAddJobEnabled,
                TimeSheetEnabled = customerConfig.TimeSheetEnabled,
                SummaryEnabled = customerConfig.SummaryEnabled,
                ExpensesEnabled = customerConfig.ExpensesEnabled,
                teamsEnabled = customerConfig.TeamsEnabled,
                SaveFormAfterSectionCompleted = customerConfig.SaveFormAfterSectionCompleted,
                SaveFormAfterQuestionCompleted = customerConfig.SaveFormAfterQuestionCompleted,
                LoadUserNameOnSignOff = customerConfig.LoadUserNameOnSignOff,
                AllowPDAtoCreateAsset = customerConfig.AllowPDAtoCreateAsset,
                JobSignOffEnabled = customerConfig.JobSignOffEnabled,
                JobNotesRequired = customerConfig.JobNotesRequired,
                DocStoreEnabled = customerConfig.DocStoreEnabled,
                DocStoreSearchOnDeviceEnabled = customerConfig.DocStoreSearchOnDeviceEnabled,
                JobInternalSignOffEnabled = customerConfig.JobInternalSignOffEnabled,
                DocStoreOnJobsEnabled = customerConfig.DocStoreOnJobsEnabled,
                DocStoreOnFormsEnabled = customerConfig.DocStoreOnFormsEnabled,
                EnableMaps = customerConfig.EnableMaps,
                EnableMail = customerConfig.EnableMail,
                EnablePhoneJob = customerConfig.EnablePhoneJob,
                EnableSuspendJob = customerConfig.EnableSuspendJob,
                EnableRejectJob = customerConfig.EnableRejectJob,
                EnableAdhocForms = customerConfig.EnableAdhocForms,
                EnableDetailsJob = customerConfig.EnableDetailsJob,
                EnableAddFormToJob = customerConfig.EnableAddFormToJob,
                EnableCalendar = customerConfig.EnableCalendar,
                EnableAddMakeModelOnDevice = customerConfig.EnableAddMakeModelOnDevice,
                EnableHistoryOnJobForm = customerConfig.EnableHistoryOnJobForm,
                EnableHistoryOnAssetForm = customerConfig.EnableHistoryOnAssetForm,
                EnableHistoryOnFormSections = customerConfig.EnableHistoryOnFormSections,
                EnableHistoryOnFormQuestion = customerConfig.EnableHistoryOnFormQuestion,
                EnableJumpToQuestion = customerConfig.EnableJumpToQuestion,
                EnableSavedForms = customerConfig.EnableSavedForms,
                EnableImportData = customerConfig.EnableImportData,
                EnableParkUser = customerConfig.EnableParkUser,
                EnableLocations = customerConfig.EnableLocations,
                EnableJobPrinting = customerConfig.EnableJobPrinting,
                EnableFormPrinting = customerConfig.EnableFormPrinting,
                JobSummaryEnabled = customerConfig.JobSummaryEnabled,
                FormSummaryEnabled = customerConfig.FormSummaryEnabled,
                JobAssetsEnabled = customerConfig.JobAssetsEnabled,
                RequestPrintAfterJobCompletion = customerConfig.RequestPrintAfterJobCompletion,
                RequestPrintAfterFormCompletion = customerConfig.RequestPrintAfterFormCompletion,
                EnableSiteEntryOnAddJob = customerConfig.EnableSiteEntryOnAddJob,
                PilotStartDate = customerConfig.PilotStartDate,
                PilotEndDate = customerConfig.PilotEndDate,
                ActualStartDate = customerConfig.ActualStartDate,
                ActualEndDate = customerConfig.ActualEndDate,
                WebUserPrice = customerConfig.WebUserPrice,
                MobileUserPrice = customerConfig.MobileUserPrice,
                SiteLicencePrice = customerConfig.SiteLicencePrice,
                forcerefreshonlogin = customerConfig.Forcerefreshonlogin,
                enablearrivedonjob = customerConfig.Enablearrivedonjob,
                enablenotifications = customerConfig.Enablenotifications,
                EnableRememberMe = customerConfig.EnableRememberMe,
                EnableForgotPassword = customerConfig.EnableForgotPassword,
                SalesReturnsModuleEnabled = customerConfig.SalesReturnsModuleEnabled,
                EnableAcceptJob = customerConfig.EnableAcceptJob,
                AgreeTsCs = customerConfig.AgreeTsCs,
                OpenFormPrompt = customerConfig.OpenFormPrompt,
                ShowJobDetailsOnForm = customerConfig.ShowJobDetailsOnForm,
                AutoCompleteJob = customerConfig.AutoCompleteJob,
                ActiveJobStatusColour = customerConfig.ActiveJobStatusColour,
                OnlineQueryEnabled = customerConfig.OnlineQueryEnabled,
                AutoCreatePONumber = customerConfig.AutoCreatePONumber,
                MyActiveJobsEnabled = customerConfig.MyActiveJobsEnabled,
                EnableRequestLogging = customerConfig.EnableRequestLogging,
                EnableRejectReason = customerConfig.EnableRejectReason,
                QuickOpenJob = customerConfig.QuickOpenJob,
                HideJobFormCreateDate = customerConfig.HideJobFormCreateDate,
                SetArrivalOnFormComplete = customerConfig.SetArrivalOnFormComplete,
                RecodeModuleEnabled = customerConfig.RecodeModuleEnabled,
                MediaID = customerConfig.MediaID,
                MediaID2 = customerConfig.MediaID2,
                MediaID3 = customerConfig.MediaID3,
                MediaID4 = customerConfig.MediaID4,
                DownloadPastDaysCompleted = customerConfig.DownloadPastDaysCompleted,
                DownloadPastDaysRejected = customerConfig.DownloadPastDaysRejected,
                IsDefault = customerConfig.IsDefault,
                LoginFormID = customerConfig.LoginFormID,
                LoginFormSiteID = customerConfig.LoginFormSiteID,
                LogoutFormID = customerConfig.LogoutFormID,
                LogoutFormSiteID = customerConfig.LogoutFormSiteID,
                QuoteModuleEnabled = customerConfig.QuoteModuleEnabled,
                TimeSheetRequired = customerConfig.TimeSheetRequired,
                CompanyResetPasscodeRequired = customerConfig.CompanyResetPasscodeRequired,
                SavedFormsDeletePasscodeRequired = customerConfig.SavedFormsDeletePasscodeRequired,
                OutboxDeletePasscodeRequired = customerConfig.OutboxDeletePasscodeRequired,
                DocStoreDeletePasscodeRequired = customerConfig.DocStoreDeletePasscodeRequired,
                AllowWorkflowUploadCancel = customerConfig.AllowWorkflowUploadCancel,
                OnlineRequiredForJobAdd = customerConfig.OnlineRequiredForJobAdd,
                LockSiteToUserOnJobAdd = customerConfig.LockSiteToUserOnJobAdd,
                EnableJobCreateFromAsset = customerConfig.EnableJobCreateFromAsset,
                JobAreaEnabled = customerConfig.JobAreaEnabled,
                JobCategoryEnabled = customerConfig.JobCategoryEnabled,
                JobIssueEnabled = customerConfig.JobIssueEnabled,
                JobDocStoreEnabled = customerConfig.JobDocStoreEnabled,
                SiteDocStoreEnabled = customerConfig.SiteDocStoreEnabled,
                CustomerDocStoreEnabled = customerConfig.CustomerDocStoreEnabled,
                JobVisibilityBeforeWindow = customerConfig.JobVisibilityBeforeWindow,
                JobVisibilityAfterWindow = customerConfig.JobVisibilityAfterWindow,
                EnableJobPartsOnPlanner = customerConfig.EnableJobPartsOnPlanner,
                EnableJobTaskassetPartsOnPlanner = customerConfig.EnableJobTaskassetPartsOnPlanner,
                PaymentModuleEnabled = customerConfig.PaymentModuleEnabled,
                MyFormsLocationRequired = customerConfig.MyFormsLocationRequired,
                MyFormsLocationVisible = customerConfig.MyFormsLocationVisible,
                MyFormsSubLocationRequired = customerConfig.MyFormsSubLocationRequired,
                MyFormsSubLocationVisible = customerConfig.MyFormsSubLocationVisible,
                InvoicingModuleEnabled = customerConfig.InvoicingModuleEnabled,
                IOTEnabled = customerConfig.IOTEnabled,
                IOTOnJobsEnabled = customerConfig.IOTOnJobsEnabled,
                IOTOnFormsEnabled = customerConfig.IOTOnFormsEnabled,
                BiometricAuthenticationEnabled = customerConfig.BiometricAuthenticationEnabled,
                JobExpensePhotoGalleryEnabled = customerConfig.JobExpensePhotoGalleryEnabled,
                AdvancedSupportPasscodeRequired = customerConfig.AdvancedSupportPasscodeRequired,
                AutoCreatedJobNumberEditable = customerConfig.AutoCreatedJobNumberEditable,
                AutoCreatedPONumberEditable = customerConfig.AutoCreatedPONumberEditable,
                EnableJobCompletionNotesOnPlanner = customerConfig.EnableJobCompletionNotesOnPlanner,
                DefaultJobPartEnabled = customerConfig.DefaultJobPartEnabled,
                InvoiceTaxVisible = customerConfig.InvoiceTaxVisible,
                ExpenseTaxVisible = customerConfig.ExpenseTaxVisible,
                CacheClosedCancelledJobs = customerConfig.CacheClosedCancelledJobs,
                JobOrderLinesEnabled = customerConfig.JobOrderLinesEnabled,
                JobReturnLinesEnabled = customerConfig.JobReturnLinesEnabled,
                ExpenseRefNoVisible = customerConfig.ExpenseRefNoVisible,
                TAModuleEnabled = customerConfig.TAModuleEnabled,
                BeforePhotoRequired = customerConfig.BeforePhotoRequired,
                AfterPhotoRequired = customerConfig.AfterPhotoRequired,
                ShowJobsListSideBarOnEnter = customerConfig.ShowJobsListSideBarOnEnter,
                CacheCancelledJobs = customerConfig.CacheCancelledJobs,
                EnableFormHistoryLastFormOfType = customerConfig.EnableFormHistoryLastFormOfType,
                EnableFormHistoryLastFormOfTypeAndSite = customerConfig.EnableFormHistoryLastFormOfTypeAndSite,
                EnableFormHistoryLastSite = customerConfig.EnableFormHistoryLastSite,
                CanCreateNewCRMEntitiesOnQuote = customerConfig.CanCreateNewCRMEntitiesOnQuote,
                JobNotesEnabled = customerConfig.JobNotesEnabled,
                RequestNotesEnabled = customerConfig.RequestNotesEnabled,
                HideLandingPageSummaryNumbers = customerConfig.HideLandingPageSummaryNumbers,
                JobCompletionNotesRequired = customerConfig.JobCompletionNotesRequired,
                JobAddressFieldsManualFill = customerConfig.JobAddressFieldsManualFill,
                QuoteDocStoreEnabled = customerConfig.QuoteDocStoreEnabled,
                EnableDownloadAllGlobalDocs = customerConfig.EnableDownloadAllGlobalDocs,
                FormNewDefinitionCheck = customerConfig.FormNewDefinitionCheck,
                OpenFormNewDefinitionPrompt = customerConfig.OpenFormNewDefinitionPrompt,
                CustomerMetaDataEnabled = customerConfig.CustomerMetaDataEnabled,
                SiteMetaDataEnabled = customerConfig.SiteMetaDataEnabled,
                LocationMetaDataEnabled = customerConfig.LocationMetaDataEnabled,
                SublocationMetaDataEnabled = customerConfig.SublocationMetaDataEnabled,
                JobMetaDataEnabled = customerConfig.JobMetaDataEnabled,
                EnableFormListFirstByDefault = customerConfig.EnableFormListFirstByDefault,
                RequestModuleEnabled = customerConfig.RequestModuleEnabled,
                ProductVendorModuleEnabled = customerConfig.ProductVendorModuleEnabled,
                EnableCrmContacts = customerConfig.EnableCrmContacts,
                TaskBasedSchedulesEnabled = customerConfig.TaskBasedSchedulesEnabled,
                EnableFormHistoryLastAsset = customerConfig.EnableFormHistoryLastAsset,
                EnableCRMOverviewListFromHub = customerConfig.EnableCRMOverviewListFromHub,
                CanReadScheduledTemplates = scheduledConfig.CanReadScheduledTemplates,
                CanCreateScheduledTemplates = scheduledConfig.CanCreateScheduledTemplates,
                CanEditScheduledTemplates = scheduledConfig.CanEditScheduledTemplates,
                CanDeleteScheduledTemplates = scheduledConfig.CanDeleteScheduledTemplates,
                CanAssignScheduledTemplates = scheduledConfig.CanAssignScheduledTemplates,
                CanGenerateScheduledUnits = scheduledConfig.CanGenerateScheduledUnits,
                CanReadScheduledUnits = scheduledConfig.CanReadScheduledUnits,
                CanCreateAdHocScheduledUnits = scheduledConfig.CanCreateAdHocScheduledUnits,
                CanEditScheduledUnits = scheduledConfig.CanEditScheduledUnits,
                CanDeleteScheduledUnits = scheduledConfig.CanDeleteScheduledUnits,
                CanReadScheduledPrograms = scheduledConfig.CanReadScheduledPrograms,
                CanCreateScheduledPrograms = scheduledConfig.CanCreateScheduledPrograms,
                CanEditScheduledPrograms = scheduledConfig.CanEditScheduledPrograms,
                CanManageUnitTypes = scheduledConfig.CanManageUnitTypes,
                CanManageProgramTypes = scheduledConfig.CanManageProgramTypes,
                VendorCanRead = productVendorConfig.VendorCanRead,
                VendorCanCreate = productVendorConfig.VendorCanCreate,
                VendorCanUpdate = productVendorConfig.VendorCanUpdate,
                VendorCanDisable = productVendorConfig.VendorCanDisable,
            };
        }
    }
}
