/*
 * Gathers into one object the yes-or-no answers about a user's roles, configuration rights,
 * enabled features, installation type and per-action rights on jobs and audits. Unlike the
 * neighbouring models it has no serialization attributes and no logic. Every member is a plain
 * non-nullable bool, so any flag a producer never sets reads as false, which leaves that right or
 * feature off by default. Nothing here derives one flag from another or checks that related flags
 * agree. Each flag must therefore be set on its own, and consumers must read exactly the flag they
 * need.
 */
using System.ComponentModel.DataAnnotations;

namespace mellevan.web.shared.models.Permissions
{
    /// <summary>
    /// A model for retrieving and assigning permissions
    /// </summary>
    public class UserPermissionModel
    {
        #region Properties

        /// <summary>
        /// Separate from IsNamedAdmin further down. The class does not tie the two together, so
        /// being in the admin role does not set the named-admin flag, nor the reverse.
        /// </summary>
        public bool UserIsInAdminRole { get; set; }

        /// <summary>
        /// Each configuration-access flag in this run covers one area only. Granting job
        /// configuration access, for example, leaves the form, user, IoT and system flags at false
        /// unless they are set too.
        /// </summary>
        public bool UserJobConfigurationAccess { get; set; }

        public bool HasFormConfigurationAccess { get; set; }

        public bool HasUserConfigurationAccess { get; set; }

        public bool HasIoTConfigurationAccess { get; set; }

        public bool HasSystemConfigurationAccess { get; set; }

        /// <summary>
        /// The SystemIs... flags are kept apart from the Has... and Can... flags, and nothing here
        /// combines a feature flag with a user right. A check that needs the feature on and the
        /// user allowed must read both.
        /// </summary>
        public bool SystemIsJobEnabled { get; set; }

        public bool SystemIsJobAreaEnabled { get; set; }

        public bool SystemIsJobCategoryEnabled { get; set; }

        public bool SystemIsJobIssueEnabled { get; set; }

        /// <summary>
        /// Distinct from IsRequestsEnabled, HasRequestsAccess and CanUseRequests elsewhere in the
        /// class. These similarly named members hold their own values and can disagree.
        /// </summary>
        public bool IsRequestModuleEnabled { get; set; }

        public bool SystemIsJobNotesEnabled { get; set; }

        public bool IsPasswordResetRole { get; set; }

        public bool CanUseWebClient { get; set; }

        public bool CanUseRequests { get; set; }

        public bool CanAdministerAssets { get; set; }

        public bool CanManageAssetConfiguration { get; set; }

        public bool CanManageCustomerConfiguration { get; set; }

        public bool CanManageWebReports { get; set; }

        public bool CanManageOutbox { get; set; }

        public bool CanManageHubConfiguration { get; set; }

        public bool CanManageScanConfiguration { get; set; }

        /// <summary>
        /// The Is...Installation flags are independent bools, and nothing enforces that only one is
        /// true. Code branching on them has to decide what happens when several or none are set.
        /// </summary>
        public bool IsWelviTroInstallation { get; set; }

        public bool IsLandaRoInstallation { get; set; }

        public bool IsTelnoNexInstallation { get; set; }

        public bool IsZallezoInstallation { get; set; }

        public bool IsPriraraInstallation { get; set; }

        public bool IsPriraraServicesInstallation { get; set; }

        public bool IsGaltatiaInstallation { get; set; }

        public bool IsElvoniaInstallation { get; set; }

        public bool IsEvderenInstallation { get; set; }

        /// <summary>
        /// Stands apart from HasAutismUserEditableForms and IsAnAutismRegion below. None of the
        /// three is computed from the others.
        /// </summary>
        public bool IsAutismInstallation { get; set; }

        public bool CanManageEngineers { get; set; }

        public bool CanManageTeams { get; set; }

        public bool CanManageWebUsers { get; set; }

        public bool CanManagePasswordPolicies { get; set; }

        public bool CanManageCustomerStatuses { get; set; }

        public bool IsNamedAdmin { get; set; }

        public bool CanManageColours { get; set; }

        public bool CanManageCountryConfiguration { get; set; }

        public bool CanAdministerLanguages { get; set; }

        public bool CanManageMedia { get; set; }

        public bool CanConfigurePublicHolidays { get; set; }

        public bool CanManageRates { get; set; }

        public bool CanConfigureOnPoint { get; set; }
  
        /// <summary>
        /// Separate from IsQuotesEnabled and HasQuotesAccess later on. In the same way,
        /// IsInvoicingModuleEnabled below is separate from SystemIsInvoicingEnabled and
        /// HasInvoicingAccess.
        /// </summary>
        public bool IsQuoteModuleEnabled { get; set; }


        public bool IsInvoicingModuleEnabled { get; set; }

        public bool CanManageLocationTypes { get; set; }

        public bool CanEnableLocations { get; set; }

        /// <summary>
        /// HasSchedulingEnabled, HasSchedulesEnabled, IsSchedulingEnabled and HasSchedulesAccess
        /// are four distinct storage slots. Setting any one leaves the others unchanged, so match
        /// the exact name a consumer reads.
        /// </summary>
        public bool HasSchedulingEnabled { get; set; }

        public bool HasSchedulesEnabled { get; set; }

        public bool CanManageProgramTypes { get; set; }

        public bool CanManageUnitTypes { get; set; }

        public bool HasRequestsAccess { get; set; }

        public bool HasRequestNotesEnabled { get; set; }

        public bool IsBasicUser { get; set; }

        public bool HasAutismUserEditableForms { get; set; }

        public bool IsAnAutismRegion { get; set; }

        public bool HasClaimsAreaEnabled { get; set; }

        /// <summary>
        /// Customer, region, location and depot access are four separate flags. This class implies
        /// no hierarchy between them, so granting region access does not grant location access.
        /// </summary>
        public bool HasCustomerAccess { get; set; }

        public bool HasRegionAccess { get; set; }

        public bool HasLocationAccess { get; set; }

        public bool HasDepotAccess { get; set; }

        public bool IsImportDataEnabled { get; set; }

        public bool IsRequestsEnabled { get; set; }

        public bool IsPlanner { get; set; }

        public bool HasCrmContactsEnabled { get; set; }

        /// <summary>
        /// HasRecodeEnabled and IsRecodeEnabled further down are different members with their own
        /// values.
        /// </summary>
        public bool HasRecodeEnabled { get; set; }

        /// <summary>
        /// Differs by one letter from HasFollowUpActionsAccess further down, and both exist as
        /// separate values. The reactivate, reassign and cancel rights below are separate again.
        /// </summary>
        public bool HasFollowUpActionAccess { get; set; }

        public bool HasImportAccess { get; set; }

        public bool CanReActivateFollowUpActions { get; set; }

        public bool CanReAssignFollowUpActions { get; set; }

        public bool CanCancelFollowUpActions { get; set; }

        public bool SystemIsJobAssetsEnabled { get; set; }

        public bool SystemIsJobAssetFormsEnabled { get; set; }

        public bool SystemIsJobAssetPartsEnabled { get; set; }

        public bool HasEngineerLeaveAccess { get; set; }

        public bool IsFlowsAreaEnabled { get; set; }

        public bool IsDocStoreFeatureEnabled { get; set; }

        public bool HasDocStoreAccess { get; set; }

        public bool IsReportingFeatureEnabled { get; set; }

        public bool HasMapsAccess { get; set; }

        public bool HasReportingAccess { get; set; }

        public bool HasFollowUpActionsAccess { get; set; }

        public bool IsRecodeEnabled { get; set; }

        public bool IsAssetsAndPartsFeatureEnabled { get; set; }

        public bool HasAssetsAccess { get; set; }

        public bool HasMakeModelAccess { get; set; }

        public bool HasPartsAccess { get; set; }

        public bool HasPartCategoriesAccess { get; set; }

        public bool IsSalesReturnsEnabled { get; set; }

        public bool HasOrdersAccess { get; set; }

        public bool HasProductsAccess { get; set; }

        public bool HasCategoriesAccess { get; set; }

        public bool IsProductVendorModuleEnabled { get; set; }

        public bool HasPriceSheetAccess { get; set; }

        public bool HasOrderFormAccess { get; set; }

        public bool HasInvoicingAccess { get; set; }

        /// <summary>
        /// IsTimeAndAttendanceEnabled is stored apart from the access, manager and planner flags
        /// beneath it. Nothing checks consistency, so a user can be marked manager while the
        /// enabled flag is false.
        /// </summary>
        public bool IsTimeAndAttendanceEnabled { get; set; }

        public bool HasTimeAndAttendanceAccess { get; set; }

        public bool IsTimeAndAttendanceManager { get; set; }

        public bool IsTimeAndAttendancePlanner { get; set; }
 
        public bool IsQuotesEnabled { get; set; }
 
        public bool IsSchedulingEnabled { get; set; }

        public bool HasSchedulesAccess { get; set; }

        public bool HasQuotesAccess { get; set; }

        /// <summary>
        /// Read rights on scheduled programs, templates and units are split per item type. There
        /// are no matching create, update or delete members here.
        /// </summary>
        public bool CanReadScheduledPrograms { get; set; }

        public bool CanReadScheduledTemplates { get; set; }

        public bool CanReadScheduledUnits { get; set;}

        public bool CanReadVendors { get; set; }

        /// <summary>
        /// From here the Job... flags follow an item-then-action pattern (Create, Read, Update and
        /// Delete), each its own bool. For example, JobAssetCanRead true with JobAssetCanUpdate
        /// false describes read-only access to job assets. Nothing stops Update being true while
        /// Read is false, so consumers should not infer one flag from another.
        /// </summary>
        public bool JobCanCreate { get; set; }
        public bool JobCanUpdate { get; set; }
        public bool JobCanDelete { get; set; }
        public bool JobCanRead { get; set; }
        public bool JobJobMetaDataCanRead { get; set; }
        public bool JobJobMetaDataCanUpdate { get; set; }
        public bool JobAssetCanCreate { get; set; }
        public bool JobAssetCanRead { get; set; }
        public bool JobAssetCanUpdate { get; set; }
        public bool JobAssetCanDelete { get; set; }
        public bool JobAssetFormCanCreate { get; set; }
        public bool JobAssetFormCanRead { get; set; }
        public bool JobAssetFormCanUpdate { get; set; }
        public bool JobAssetFormCanDelete { get; set; }
        public bool JobExpenseCanCreate { get; set; }
        public bool JobExpenseCanRead { get; set; }
        public bool JobExpenseCanUpdate { get; set; }
        public bool JobExpenseCanDelete { get; set; }
        public bool JobTimeSheetCanCreate { get; set; }
        public bool JobTimeSheetCanRead { get; set; }
        public bool JobTimeSheetCanUpdate { get; set; }
        public bool JobTimeSheetCanDelete { get; set; }
        public bool JobInvoiceLineCanCreate { get; set; }
        public bool JobInvoiceLineCanRead { get; set; }
        public bool JobInvoiceLineCanUpdate { get; set; }
        public bool JobInvoiceLineCanDelete { get; set; }
        public bool JobFormCanCreate { get; set; }
        public bool JobFormCanRead { get; set; }
        public bool JobFormCanUpdate { get; set; }
        public bool JobFormCanDelete { get; set; }
        public bool JobPartCanCreate { get; set; }
        public bool JobPartCanRead { get; set; }
        public bool JobPartCanUpdate { get; set; }
        public bool JobPartCanDelete { get; set; }
        public bool JobAssetPartCanCreate { get; set; }
        public bool JobAssetPartCanRead { get; set; }
        public bool JobAssetPartCanUpdate { get; set; }
        public bool JobAssetPartCanDelete { get; set; }
        /// <summary>
        /// Completion notes, job area, category and issue have only Read and Update members. This
        /// model cannot express create or delete rights for them.
        /// </summary>
        public bool JobCompletionNotesCanRead { get; set; }
        public bool JobCompletionNotesCanUpdate { get; set; }
        public bool JobJobAreaCanRead { get; set; }
        public bool JobJobAreaCanUpdate { get; set; }
        public bool JobJobCategoryCanRead { get; set; }
        public bool JobJobCategoryCanUpdate { get; set; }
        public bool JobJobIssueCanRead { get; set; }
        public bool JobJobIssueCanUpdate { get; set; }
        public bool JobNoteCanCreate { get; set; }
        public bool JobNoteCanRead { get; set; }
        public bool JobNoteCanUpdate { get; set; }
        public bool JobNoteCanDelete { get; set; }
        public bool JobOrderLineCanCreate { get; set; }
        public bool JobOrderLineCanRead { get; set; }
        public bool JobOrderLineCanUpdate { get; set; }
        public bool JobOrderLineCanDelete { get; set; }
        public bool JobReturnLineCanCreate { get; set; }
        public bool JobReturnLineCanRead { get; set; }
        public bool JobReturnLineCanUpdate { get; set; }
        public bool JobReturnLineCanDelete { get; set; }
        public bool JobTaskCanCreate { get; set; }
        public bool JobTaskCanRead { get; set; }
        public bool JobTaskCanUpdate { get; set; }
        public bool JobTaskCanDelete { get; set; }
        public bool JobDocStoreCanCreate { get; set; }
        public bool JobDocStoreCanRead { get; set; }
        public bool JobDocStoreCanUpdate { get; set; }
        public bool JobDocStoreCanDelete { get; set; }
        public bool JobInvoiceLineProductCanRead { get; set; }
        public bool JobInvoiceLineProductCanUpdate { get; set; }
        public bool JobInvoiceLineVendorCanRead { get; set; }
        public bool JobInvoiceLineVendorCanUpdate { get; set; }
        /// <summary>
        /// Job contacts have Create and Delete here, but their read flag is JobContactsCanRead
        /// further down and no update member exists. JobContactFieldsCanUpdate below is a separate
        /// field-level right.
        /// </summary>
        public bool JobContactCanCreate { get; set; }
        public bool JobContactCanDelete { get; set; }
        /// <summary>
        /// These tax amount flags are distinct from JobExpenseTaxCanRead and JobInvoiceTaxCanRead
        /// further down. Reading one pair tells nothing about the other.
        /// </summary>
        public bool JobExpenseTaxAmountCanRead { get; set; }
        public bool JobExpenseTaxAmountCanUpdate { get; set; }
        public bool JobInvoiceLineTaxAmountCanRead { get; set; }
        public bool JobInvoiceLineTaxAmountCanUpdate { get; set; }
        public bool JobAddressFieldsCanUpdate { get; set; }
        public bool JobContactFieldsCanUpdate { get; set; }
        public bool JobExpenseRefNoCanRead { get; set; }
        /// <summary>
        /// Each auto-create flag is paired with a matching CanUpdate flag. The two are independent,
        /// so either may be true while the other is false.
        /// </summary>
        public bool JobClientRefNoAutoCreate { get; set; }
        public bool JobClientRefNoAutoCreateCanUpdate { get; set; }
        public bool JobClientPOAutoCreate { get; set; }
        public bool JobClientPOAutoCreateCanUpdate { get; set; }
        public bool JobCanExportToExcel { get; set; }
        /// <summary>
        /// Uses Edit rather than Update, unlike the other job flags, so search for it by its exact
        /// name.
        /// </summary>
        public bool JobJobNotesCanEdit { get; set; }
        public bool JobJobNotesCanRead { get; set; }

        /// <summary>
        /// These SystemIs... flags sit alongside the per-action job flags above. For example,
        /// setting SystemIsJobTasksEnabled does not set JobTaskCanRead.
        /// </summary>
        public bool SystemIsExpensesEnabled { get; set; }
        public bool JobExpenseTaxCanRead { get; set; }
        public bool JobInvoiceTaxCanRead { get; set; }
        public bool SystemIsInvoicingEnabled { get; set; }
        public bool SystemIsJobResourcesEnabled { get; set; }
        public bool SystemIsJobMetaDataEnabled { get; set; }
        public bool SystemIsJobOrderLinesEnabled { get; set; }
        public bool SystemIsJobReturnLinesEnabled { get; set; }
        public bool SystemIsJobTasksEnabled { get; set; }
        public bool SystemIsJobFormsEnabled { get; set; }
        public bool SystemIsFormsEnabled { get; set; }
        public bool SystemIsTimesheetsEnabled { get; set; }
        public bool SystemIsParkUserEnabled { get; set; }

        public bool SystemIsJobPartsEnabled { get; set; }

        public bool SystemIsJobContactsEnabled { get; set; }
        public bool JobContactsCanRead { get; set; }
        /// <summary>
        /// SystemIsAuditEnabled and the edit-after-submission flag are separate from the per-action
        /// audit rights. AuditCanReadAdHoc and AuditCanReadCustomData are also separate from
        /// AuditCanRead, so general read access does not imply either.
        /// </summary>
        public bool SystemIsAuditEnabled { get; set; }
        public bool SystemIsAuditEditAfterSubmissionEnabled { get; set; }
        public bool AuditCanRead { get; set; }
        public bool AuditCanReadAdHoc { get; set; }
        public bool AuditCanReadCustomData { get; set; }
        public bool AuditCanUpdate { get; set; }
        public bool AuditCanExportToExcel { get; set; }

        #endregion

    }
}
