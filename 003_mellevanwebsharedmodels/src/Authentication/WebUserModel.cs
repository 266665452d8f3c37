/*
 * Describes a web user account for data-contract serialization: identity and login fields,
 * password hash and salt, reset and lockout state, API token settings, and many per-feature access
 * flags. Each member's DataMember Order fixes its position in the serialized output, and the
 * orders run from 1 to 111 without gaps, so a new member should take the next number rather than
 * reuse one. Many flags are bool? and can carry null, while others, such as ManageWebUsers and
 * JobNotesView, are plain bool and read false when unset.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Authentication
{
    [DataContract]
    public class WebUserModel
    {
        /// <summary>
        /// Non-nullable, so an unset instance carries Guid.Empty rather than null.
        /// </summary>
        [DataMember(Order = 1)]
        public Guid WebUserId { get; set; }

        /// <summary>
        /// Plain int, so it reads 0 when never assigned.
        /// </summary>
        [DataMember(Order = 2)]
        public int WebUserRoleId { get; set; }

        [DataMember(Order = 3)]
        public string UserName { get; set; }

        [DataMember(Order = 4)]
        public string Password { get; set; }

        /// <summary>
        /// Nullable flags like this one have three states: true, false and null. Code that tests
        /// them must decide how null is treated, for example with GetValueOrDefault().
        /// </summary>
        [DataMember(Order = 5)]
        public bool? IsPlanner { get; set; }

        [DataMember(Order = 6)]
        public bool? IsCreator { get; set; }

        [DataMember(Order = 7)]
        public bool? IsScheduler { get; set; }

        [DataMember(Order = 8)]
        public bool? IsAccounts { get; set; }

        [DataMember(Order = 9)]
        public bool? CanCancel { get; set; }

        [DataMember(Order = 10)]
        public bool? CanChangeSLA { get; set; }

        [DataMember(Order = 11)]
        public bool? Active { get; set; }


        [DataMember(Order = 12)]
        public bool? Jobs { get; set; }

        [DataMember(Order = 13)]
        public bool? Customers { get; set; }

        [DataMember(Order = 14)]
        public bool? Contracts { get; set; }

        [DataMember(Order = 15)]
        public bool? Leaves { get; set; }

        [DataMember(Order = 16)]
        public bool? Reports { get; set; }

        [DataMember(Order = 17)]
        public bool? Maps { get; set; }

        [DataMember(Order = 18)]
        public bool? QxForms { get; set; }

        [DataMember(Order = 19)]
        public bool? Assets { get; set; }

        [DataMember(Order = 20)]
        public bool? Depots { get; set; }

        [DataMember(Order = 21)]
        public bool? MakeModel { get; set; }

        [DataMember(Order = 22)]
        public bool? Parts { get; set; }

        [DataMember(Order = 23)]
        public bool? PartCategories { get; set; }

        [DataMember(Order = 24)]
        public bool? Regions { get; set; }

        [DataMember(Order = 25)]
        public bool? ExportToExcel { get; set; }

        [DataMember(Order = 26)]
        public bool? WebServiceAccess { get; set; }

        /// <summary>
        /// Unlike the nullable flags above, this is a plain bool, so it cannot express a missing
        /// value and defaults to false.
        /// </summary>
        [DataMember(Order = 27)]
        public bool ManageWebUsers { get; set; }

        [DataMember(Order = 28)]
        public bool ManageEngineers { get; set; }

        [DataMember(Order = 29)]
        public bool? DocStore { get; set; }

        [DataMember(Order = 30)]
        public string UserEmail { get; set; }

        /// <summary>
        /// Free-form string whose format is not constrained by this model.
        /// </summary>
        [DataMember(Order = 31)]
        public string PlannerConfiguration { get; set; }

        [DataMember(Order = 32)]
        public bool? CanCopyForms { get; set; }

        [DataMember(Order = 33)]
        public string Culture { get; set; }

        [DataMember(Order = 34)]
        public bool? Orders { get; set; }

        [DataMember(Order = 35)]
        public bool? Products { get; set; }

        [DataMember(Order = 36)]
        public bool? Categories { get; set; }

        [DataMember(Order = 37)]
        public bool? Pricesheets { get; set; }

        [DataMember(Order = 38)]
        public bool? OrderForms { get; set; }

        [DataMember(Order = 39)]
        public bool? ShowAllDepot { get; set; }

        [DataMember(Order = 40)]
        public bool? Notifications { get; set; }

        /// <summary>
        /// Serialized order follows the Order values rather than source position, so the output
        /// runs PWHash (41), Locations (42), PWSalt (43).
        /// </summary>
        [DataMember(Order = 41)]
        public string PWHash { get; set; }

        [DataMember(Order = 42)]
        public bool? Locations { get; set; }


        [DataMember(Order = 43)]
        public string PWSalt { get; set; }

        [DataMember(Order = 44)]
        public bool? FollowUpActions { get; set; }

        [DataMember(Order = 45)]
        public bool? ManageTeams { get; set; }

        [DataMember(Order = 46)]
        public bool? AdminLanguage { get; set; }

        [DataMember(Order = 47)]
        public bool? AdminForms { get; set; }

        [DataMember(Order = 48)]
        public bool? AdminJobs { get; set; }

        [DataMember(Order = 49)]
        public bool? AdminAssets { get; set; }

        [DataMember(Order = 50)]
        public bool? AdminOnpoint { get; set; }

        [DataMember(Order = 51)]
        public bool? ManageSSO { get; set; }

        [DataMember(Order = 52)]
        public string SSOToken { get; set; }

        /// <summary>
        /// Paired with SingleUseLoginKey below; both are optional, so either can be null
        /// independently of the other.
        /// </summary>
        [DataMember(Order = 53)]
        public DateTime? SingleUseLoginKeyExpirationDate { get; set; }

        [DataMember(Order = 54)]
        public string SingleUseLoginKey { get; set; }

        [DataMember(Order = 55)]
        public string LogOutReturnURI { get; set; }

        [DataMember(Order = 56)]
        public bool? JobEditTimesheets { get; set; }

        [DataMember(Order = 57)]
        public bool? JobEditExpenses { get; set; }

        [DataMember(Order = 58)]
        public string JobCloneConfiguration { get; set; }

        [DataMember(Order = 59)]
        public bool? Imports { get; set; }

        [DataMember(Order = 60)]
        public bool? Invoicing { get; set; }

        [DataMember(Order = 61)]
        public bool? ManageRates { get; set; }

        /// <summary>
        /// Non-nullable int, so an absent value reads as 0.
        /// </summary>
        [DataMember(Order = 62)]
        public int JobClientRefNoPrefix { get; set; }

        [DataMember(Order = 63)]
        public bool ManageCustomerConfig { get; set; }

        [DataMember(Order = 64)]
        public bool ManageAssetConfig { get; set; }

        [DataMember(Order = 65)]
        public bool ManageWebReports { get; set; }

        [DataMember(Order = 66)]
        public bool ManageOutbox { get; set; }

        [DataMember(Order = 67)]
        public bool ManageHubConfig { get; set; }

        [DataMember(Order = 68)]
        public bool ManageScanConfig { get; set; }

        [DataMember(Order = 69)]
        public bool ManagePasswordPolicies { get; set; }

        [DataMember(Order = 70)]
        public bool ManageCustomerStatus { get; set; }

        [DataMember(Order = 71)]
        public bool ManageCountryConfig { get; set; }

        [DataMember(Order = 72)]
        public bool ManageMedia { get; set; }

        [DataMember(Order = 73)]
        public bool ManageColours { get; set; }

        [DataMember(Order = 74)]
        public bool? TAEnabled { get; set; }

        [DataMember(Order = 75)]
        public bool? TAIsPlanner { get; set; }

        [DataMember(Order = 76)]
        public bool? TAIsManager { get; set; }

        [DataMember(Order = 77)]
        public bool? APIAccess { get; set; }

        [DataMember(Order = 78)]
        public bool? APICanRead { get; set; }

        [DataMember(Order = 79)]
        public bool? APICanWrite { get; set; }

        [DataMember(Order = 80)]
        public bool? APICanDelete { get; set; }

        /// <summary>
        /// A free-text value stored apart from APIAuthTokenInterval, which is a nullable int.
        /// Neither is checked here, so an unknown unit string or a null interval passes through
        /// unchanged.
        /// </summary>
        [DataMember(Order = 81)]
        public string APIAuthTokenUnit { get; set; }

        [DataMember(Order = 82)]
        public int? APIAuthTokenInterval { get; set; }

        [DataMember(Order = 83)]
        public bool? ChangePasswordOnLogon { get; set; }

        [DataMember(Order = 84)]
        public DateTime? PasswordUpdatedDate { get; set; }

        /// <summary>
        /// Nullable Guid with its own nullable expiry in PWResetTokenExpiryDate; nothing here ties
        /// the two, so either can be set without the other.
        /// </summary>
        [DataMember(Order = 85)]
        public Guid? PWResetToken { get; set; }

        [DataMember(Order = 86)]
        public DateTime? PWResetTokenExpiryDate { get; set; }

        /// <summary>
        /// This run of members, through AccessFailedCount, holds confirmation, two-factor and
        /// lockout state, with LockoutEndDateUtc the only nullable value type among them.
        /// </summary>
        [DataMember(Order = 87)]
        public bool EmailConfirmed { get; set; }

        [DataMember(Order = 88)]
        public string PhoneNumber { get; set; }

        [DataMember(Order = 89)]
        public bool PhoneNumberConfirmed { get; set; }

        [DataMember(Order = 90)]
        public bool TwoFactorEnabled { get; set; }

        /// <summary>
        /// Named as UTC, but this model does not set or check the DateTime's Kind, so that depends
        /// on how the value was produced.
        /// </summary>
        [DataMember(Order = 91)]
        public DateTime? LockoutEndDateUtc { get; set; }

        [DataMember(Order = 92)]
        public bool LockoutEnabled { get; set; }

        /// <summary>
        /// Plain int counter that reads 0 by default; no bound is enforced here.
        /// </summary>
        [DataMember(Order = 93)]
        public int AccessFailedCount { get; set; }

        [DataMember(Order = 94)]
        public Guid? ClientPortalUserId { get; set; }

        [DataMember(Order = 95)]
        public bool CanCancelFUA { get; set; }

        [DataMember(Order = 96)]
        public bool CanReAssignFUA { get; set; }

        [DataMember(Order = 97)]
        public bool CanReActivateFUA { get; set; }

        /// <summary>
        /// A string rather than a DateTime, so no parsing or format check happens on this member.
        /// </summary>
        [DataMember(Order = 98)]
        public string ModifyDateTime { get; set; }

        [DataMember(Order = 99)]
        public bool? Requests { get; set; }

        /// <summary>
        /// This flag and the three note flags after it are plain bool, unlike the nullable Requests
        /// above.
        /// </summary>
        [DataMember(Order = 100)]
        public bool JobNotesManage { get; set; }

        [DataMember(Order = 101)]
        public bool JobNotesView { get; set; }

        [DataMember(Order = 102)]
        public bool RequestNotesManage { get; set; }

        [DataMember(Order = 103)]
        public bool RequestNotesView { get; set; }

        /// <summary>
        /// Nullable Guid that stays null when unset.
        /// </summary>
        [DataMember(Order = 104)]
        public Guid? WebUserProfileId { get; set; }

        [DataMember(Order = 105)]
        public bool DocStoreCanDelete { get; set; }

        [DataMember(Order = 106)]
        public bool EntityDocStoreCanDelete { get; set; }

        /// <summary>
        /// Quotes through Schedules are plain bool, so each reads false when unset.
        /// </summary>
        [DataMember(Order = 107)]
        public bool Quotes { get; set; }

        [DataMember(Order = 108)]
        public bool CrmMetaDataCanEdit { get; set; }

        [DataMember(Order = 109)]
        public bool DepotiseJobsByEngineers { get; set; }

        [DataMember(Order = 110)]
        public bool Schedules { get; set; }

        /// <summary>
        /// Nullable Guid that stays null when unset; it holds the highest Order in the contract.
        /// </summary>
        [DataMember(Order = 111)]
        public Guid? WebUserPermissionId { get; set; }
    }
}
