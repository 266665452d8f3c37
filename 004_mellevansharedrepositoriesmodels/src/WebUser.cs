/*
 * Maps the dbo.WebUser table for LinqToDB, one row per web user, with each Column-marked property
 * bound to one column and the trailing comments giving the database types. Its columns hold login
 * identifiers, password and token values, lockout counters, per-area access flags and keys to a
 * role, profile, permission set, language pack and client portal user. The Association properties
 * let a query reach related tables. Most collections match this row's WebUserID against a creator,
 * modifier or owner column in the other table. The single-object ones follow the foreign key
 * columns stored here. LinqToDB fills the associations only when a query requests them with
 * LoadWith, or when a LINQ expression navigates through them and so produces a join.
 */
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;
using System;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models {

  /// <summary>
  /// Schema and table name are given explicitly, so generated SQL names dbo.WebUser whatever the
  /// class is called. Because the class carries Table, LinqToDB by default maps only members marked
  /// Column, so the association properties are not treated as columns.
  /// </summary>
  [Table(Schema = "dbo", Name = "WebUser")]
  public class WebUser {

    /// <summary>
    /// LinqToDB uses this key in the WHERE clause of Update and Delete calls on an entity. It is
    /// not marked Identity, so LinqToDB does not generate it, and an insert sends whatever Guid the
    /// property holds. Nearly every collection association uses it as ThisKey, so changing a row's
    /// value detaches it from the rows that point at it.
    /// </summary>
    [Column, PrimaryKey, NotNull]
    public Guid                  WebUserID                { get; set; } // uniqueidentifier
    /// <summary>
    /// Feeds the WebUserRole association, which has CanBeNull = false. LinqToDB therefore joins the
    /// role with an inner join, and a user whose role ID has no matching role row drops out of any
    /// query that navigates to WebUserRole.
    /// </summary>
    [Column, NotNull]
    public int                   WebUserRoleID            { get; set; } // int
    /// <summary>
    /// NotNull tells LinqToDB the column rejects null, but a C# string can still be null here.
    /// Nothing in the mapping checks that, or the length in the trailing comment, before the
    /// database sees the value.
    /// </summary>
    [Column, NotNull]
    public string                UserName                 { get; set; } // nvarchar(50)
    /// <summary>
    /// Mapped as its own nullable column. Nothing in this mapping links it to PWHash or PWSalt, so
    /// any rule about which of them is filled lives in the code that writes them.
    /// </summary>
    [Column, Nullable]
    public string                Password                 { get; set; } // nvarchar(128)
    /// <summary>
    /// Most access flags are bool? and so have three states. For example, IsPlanner == true treats
    /// a null as no access, while IsPlanner != false treats the same null as access. A check must
    /// pick one form on purpose.
    /// </summary>
    [Column, Nullable]
    public bool?                 IsPlanner                { get; set; } // bit
    [Column, Nullable]
    public bool?                 IsCreator                { get; set; } // bit
    [Column, Nullable]
    public bool?                 IsScheduler              { get; set; } // bit
    [Column, Nullable]
    public bool?                 IsAccounts               { get; set; } // bit
    [Column, Nullable]
    public bool?                 CanCancel                { get; set; } // bit
    [Column, Nullable]
    public bool?                 CanChangeSLA             { get; set; } // bit
    /// <summary>
    /// Also a nullable bit, so a row with null here is neither active nor inactive until a caller
    /// decides how to read null.
    /// </summary>
    [Column, Nullable]
    public bool?                 Active                   { get; set; } // bit
    [Column, Nullable]
    public bool?                 Jobs                     { get; set; } // bit
    [Column, Nullable]
    public bool?                 Customers                { get; set; } // bit
    [Column, Nullable]
    public bool?                 Contracts                { get; set; } // bit
    [Column, Nullable]
    public bool?                 Leaves                   { get; set; } // bit
    [Column, Nullable]
    public bool?                 Reports                  { get; set; } // bit
    [Column, Nullable]
    public bool?                 Maps                     { get; set; } // bit
    /// <summary>
    /// The explicit name binds this property to the lower-case column qxForms. Renaming the
    /// property does not change the SQL column, while changing the string does.
    /// </summary>
    [Column("qxForms"), Nullable]
    public bool?                 QxForms                  { get; set; } // bit
    [Column, Nullable]
    public bool?                 Assets                   { get; set; } // bit
    [Column, Nullable]
    public bool?                 Depots                   { get; set; } // bit
    [Column, Nullable]
    public bool?                 MakeModel                { get; set; } // bit
    [Column, Nullable]
    public bool?                 Parts                    { get; set; } // bit
    [Column, Nullable]
    public bool?                 PartCategories           { get; set; } // bit
    [Column, Nullable]
    public bool?                 Regions                  { get; set; } // bit
    [Column, Nullable]
    public bool?                 ExportToExcel            { get; set; } // bit
    [Column, Nullable]
    public bool?                 WebServiceAccess         { get; set; } // bit
    /// <summary>
    /// Unlike the nullable flags around it, this is a plain bool over a NotNull column. A new
    /// instance starts false, and an insert writes false unless the caller sets it.
    /// </summary>
    [Column, NotNull]
    public bool                  ManageWebUsers           { get; set; } // bit
    [Column, NotNull]
    public bool                  ManageEngineers          { get; set; } // bit
    [Column, Nullable]
    public bool?                 DocStore                 { get; set; } // bit
    /// <summary>
    /// Stored as given with no format or length check in the mapping; the trailing comment records
    /// the column's declared size.
    /// </summary>
    [Column, Nullable]
    public string                UserEmail                { get; set; } // nvarchar(200)
    /// <summary>
    /// Held as one free-form nvarchar(max) string. The mapping neither parses nor validates its
    /// contents, so whatever reads it must handle null and any shape of text.
    /// </summary>
    [Column, Nullable]
    public string                PlannerConfiguration     { get; set; } // nvarchar(max)
    [Column, Nullable]
    public bool?                 CanCopyForms             { get; set; } // bit
    /// <summary>
    /// Kept as a string of at most the declared column length. Turning it into a culture object,
    /// and handling null or unknown values, is left to callers.
    /// </summary>
    [Column, Nullable]
    public string                Culture                  { get; set; } // nvarchar(10)
    [Column, Nullable]
    public bool?                 Orders                   { get; set; } // bit
    [Column, Nullable]
    public bool?                 Products                 { get; set; } // bit
    [Column, Nullable]
    public bool?                 Categories               { get; set; } // bit
    [Column, Nullable]
    public bool?                 Pricesheets              { get; set; } // bit
    [Column, Nullable]
    public bool?                 OrderForms               { get; set; } // bit
    [Column, Nullable]
    public bool?                 ShowAllDepot             { get; set; } // bit
    /// <summary>
    /// As with qxForms, the attribute maps this property to a lower-case column name that differs
    /// from the property name.
    /// </summary>
    [Column("notifications"), Nullable]
    public bool?                 Notifications            { get; set; } // bit
    /// <summary>
    /// One of two nvarchar(max) strings, with PWSalt below, mapped independently. The mapping does
    /// not require them to be set together, so code reading one must allow the other to be null.
    /// </summary>
    [Column, Nullable]
    public string                PWHash                   { get; set; } // nvarchar(max)
    [Column, Nullable]
    public bool?                 Locations                { get; set; } // bit
    [Column, Nullable]
    public string                PWSalt                   { get; set; } // nvarchar(max)
    [Column, Nullable]
    public bool?                 FollowUpActions          { get; set; } // bit
    [Column, Nullable]
    public bool?                 ManageTeams              { get; set; } // bit
    [Column, Nullable]
    public bool?                 AdminLanguage            { get; set; } // bit
    [Column, Nullable]
    public bool?                 AdminForms               { get; set; } // bit
    [Column, Nullable]
    public bool?                 AdminJobs                { get; set; } // bit
    [Column, Nullable]
    public bool?                 AdminAssets              { get; set; } // bit
    [Column, Nullable]
    public bool?                 AdminOnpoint             { get; set; } // bit
    [Column, Nullable]
    public bool?                 ManageSSO                { get; set; } // bit
    /// <summary>
    /// A nullable string limited by the column to the length in the trailing comment. No expiry
    /// column is paired with it in this mapping.
    /// </summary>
    [Column, Nullable]
    public string                SSOToken                 { get; set; } // nvarchar(500)
    /// <summary>
    /// Paired by name with SingleUseLoginKey below, but the mapping does not enforce it. Either
    /// column can be null without the other. A SQL datetime has no time zone, so values read back
    /// carry DateTimeKind.Unspecified.
    /// </summary>
    [Column, Nullable]
    public DateTime?             SingleUseLoginKeyExpirationDate { get; set; } // datetime
    [Column, Nullable]
    public string                SingleUseLoginKey        { get; set; } // nvarchar(300)
    [Column, Nullable]
    public string                LogOutReturnURI          { get; set; } // nvarchar(max)
    [Column, Nullable]
    public bool?                 JobEditTimesheets        { get; set; } // bit
    [Column, Nullable]
    public bool?                 JobEditExpenses          { get; set; } // bit
    /// <summary>
    /// Another free-form nvarchar(max) configuration string, stored and returned unchanged by the
    /// mapping.
    /// </summary>
    [Column, Nullable]
    public string                JobCloneConfiguration    { get; set; } // nvarchar(max)
    [Column, Nullable]
    public bool?                 Imports                  { get; set; } // bit
    [Column, Nullable]
    public bool?                 Invoicing                { get; set; } // bit
    [Column, Nullable]
    public bool?                 ManageRates              { get; set; } // bit
    /// <summary>
    /// Marked Identity, so LinqToDB leaves it out of the column list of a plain Insert, and
    /// InsertWithIdentity returns the value the database produced. Setting the property before an
    /// insert therefore does not change what is stored.
    /// </summary>
    [Column, Identity]
    public int                   JobClientRefNoPrefix     { get; set; } // int
    /// <summary>
    /// The block of NotNull Manage flags from here on are plain bools. A new instance starts with
    /// each false, and every insert writes a definite value for each one.
    /// </summary>
    [Column, NotNull]
    public bool                  ManageCustomerConfig     { get; set; } // bit
    [Column, NotNull]
    public bool                  ManageAssetConfig        { get; set; } // bit
    [Column, NotNull]
    public bool                  ManageWebReports         { get; set; } // bit
    [Column, NotNull]
    public bool                  ManageOutbox             { get; set; } // bit
    [Column, NotNull]
    public bool                  ManageHubConfig          { get; set; } // bit
    [Column, NotNull]
    public bool                  ManageScanConfig         { get; set; } // bit
    [Column, NotNull]
    public bool                  ManagePasswordPolicies   { get; set; } // bit
    [Column, NotNull]
    public bool                  ManageCustomerStatus     { get; set; } // bit
    [Column, NotNull]
    public bool                  ManageCountryConfig      { get; set; } // bit
    [Column, NotNull]
    public bool                  ManageMedia              { get; set; } // bit
    [Column, NotNull]
    public bool                  ManageColours            { get; set; } // bit
    /// <summary>
    /// The three TA flags are independent nullable bits. Nothing here makes TAIsPlanner or
    /// TAIsManager depend on TAEnabled, so a reader that needs that rule must apply it.
    /// </summary>
    [Column, Nullable]
    public bool?                 TAEnabled                { get; set; } // bit
    [Column, Nullable]
    public bool?                 TAIsPlanner              { get; set; } // bit
    [Column, Nullable]
    public bool?                 TAIsManager              { get; set; } // bit
    /// <summary>
    /// The API flags are separate nullable bits. APICanRead, APICanWrite and APICanDelete can be
    /// true while APIAccess is null or false unless writing code prevents it.
    /// </summary>
    [Column, Nullable]
    public bool?                 APIAccess                { get; set; } // bit
    [Column, Nullable]
    public bool?                 APICanRead               { get; set; } // bit
    [Column, Nullable]
    public bool?                 APICanWrite              { get; set; } // bit
    [Column, Nullable]
    public bool?                 APICanDelete             { get; set; } // bit
    /// <summary>
    /// Forms a pair with APIAuthTokenInterval below, one as text and one as a nullable int, stored
    /// independently. Code combining them must handle either being null.
    /// </summary>
    [Column, Nullable]
    public string                APIAuthTokenUnit         { get; set; } // nvarchar(20)
    [Column, Nullable]
    public int?                  APIAuthTokenInterval     { get; set; } // int
    /// <summary>
    /// A nullable bit, so null and false are distinct stored states that a logon check must treat
    /// explicitly.
    /// </summary>
    [Column, Nullable]
    public bool?                 ChangePasswordOnLogon    { get; set; } // bit
    [Column, Nullable]
    public DateTime?             PasswordUpdatedDate      { get; set; } // datetime
    /// <summary>
    /// The reset token and its expiry below are separate nullable columns. The mapping does not
    /// require an expiry whenever a token is present, or the reverse.
    /// </summary>
    [Column, Nullable]
    public Guid?                 PWResetToken             { get; set; } // uniqueidentifier
    /// <summary>
    /// Stored as datetime without time zone, like the other DateTime? columns here, so comparisons
    /// depend on callers using one consistent clock.
    /// </summary>
    [Column, Nullable]
    public DateTime?             PWResetTokenExpiryDate   { get; set; } // datetime
    /// <summary>
    /// These follow-up action permissions are NotNull bools, unlike the nullable FollowUpActions
    /// flag above. A new instance starts with each false.
    /// </summary>
    [Column, NotNull]
    public bool                  CanCancelFUA             { get; set; } // bit
    [Column, NotNull]
    public bool                  CanReAssignFUA           { get; set; } // bit
    [Column, NotNull]
    public bool                  CanReActivateFUA         { get; set; } // bit
    /// <summary>
    /// The note view and manage flags are separate columns. The mapping does not make
    /// JobNotesManage imply JobNotesView.
    /// </summary>
    [Column, NotNull]
    public bool                  JobNotesManage           { get; set; } // bit
    [Column, NotNull]
    public bool                  JobNotesView             { get; set; } // bit
    [Column, NotNull]
    public bool                  DocStoreCanDelete        { get; set; } // bit
    [Column, NotNull]
    public bool                  EntityDocStoreCanDelete  { get; set; } // bit
    [Column, NotNull]
    public bool                  CrmMetaDataCanEdit       { get; set; } // bit
    /// <summary>
    /// From here the column names follow the user fields of ASP.NET Identity, and the
    /// WebUserIdentityUserClaim, Login and Role associations key on this table through their UserId
    /// columns.
    /// </summary>
    [Column, NotNull]
    public bool                  EmailConfirmed           { get; set; } // bit
    /// <summary>
    /// Nullable nvarchar(max) with no format check in the mapping. PhoneNumberConfirmed below is a
    /// separate NotNull bit that is not tied to whether this value is present.
    /// </summary>
    [Column, Nullable]
    public string                PhoneNumber              { get; set; } // nvarchar(max)
    [Column, NotNull]
    public bool                  PhoneNumberConfirmed     { get; set; } // bit
    [Column, NotNull]
    public bool                  TwoFactorEnabled         { get; set; } // bit
    /// <summary>
    /// The name says UTC, but a datetime column stores no offset, and values read back have
    /// DateTimeKind.Unspecified. Only the convention of writers keeps it in UTC. Null means no
    /// lockout end is recorded.
    /// </summary>
    [Column, Nullable]
    public DateTime?             LockoutEndDateUtc        { get; set; } // datetime
    /// <summary>
    /// A NotNull bit, separate from LockoutEndDateUtc. The mapping itself does not link the flag
    /// and the date.
    /// </summary>
    [Column, NotNull]
    public bool                  LockoutEnabled           { get; set; } // bit
    /// <summary>
    /// A NotNull int, so a new instance starts at 0 and the mapping places no upper limit on it
    /// beyond the int range.
    /// </summary>
    [Column, NotNull]
    public int                   AccessFailedCount        { get; set; } // int
    /// <summary>
    /// Feeds the single ClientPortalUser association. That is separate from the ClientPortalUsers
    /// collection, which matches this row's WebUserID against the portal users' ModifyWebUserID.
    /// </summary>
    [Column, Nullable]
    public Guid?                 ClientPortalUserID       { get; set; } // uniqueidentifier
    /// <summary>
    /// Mapped as a NotNull string although its trailing comment names a different database type.
    /// Callers must supply a non-null string on insert, and the mapping does no conversion of its
    /// own.
    /// </summary>
    [Column, NotNull]
    public string                ModifyDateTime           { get; set; } // datestamp
    /// <summary>
    /// Requests is a nullable bit, while the two request note flags after it are NotNull bools. The
    /// three can therefore disagree, for example null here with both note flags true.
    /// </summary>
    [Column, Nullable]
    public bool?                 Requests                 { get; set; } // bit
    [Column, NotNull]
    public bool                  RequestNotesManage       { get; set; } // bit
    [Column, NotNull]
    public bool                  RequestNotesView         { get; set; } // bit
    /// <summary>
    /// Key for the optional WebUserProfile association. Because that association has CanBeNull =
    /// true, LinqToDB joins it with a left join, and a null here yields a null profile instead of
    /// dropping the user.
    /// </summary>
    [Column, Nullable]
    public Guid?                 WebUserProfileID         { get; set; } // uniqueidentifier
    /// <summary>
    /// Quotes, DepotiseJobsByEngineers and Schedules are NotNull bools, so they default to false on
    /// a new instance, unlike the nullable area flags earlier.
    /// </summary>
    [Column, NotNull]
    public bool                  Quotes                   { get; set; } // bit
    [Column, NotNull]
    public bool                  DepotiseJobsByEngineers  { get; set; } // bit
    [Column, NotNull]
    public bool                  Schedules                { get; set; } // bit
    /// <summary>
    /// Key for the optional LanguagePack association, joined with a left join for the same reason
    /// as WebUserProfileID, so a null key gives a null LanguagePack.
    /// </summary>
    [Column, Nullable]
    public Guid?                 LanguagePackID           { get; set; } // uniqueidentifier
    /// <summary>
    /// The last mapped column. It is the key for the optional WebUserPermission association, which
    /// is also left-joined, so a null value leaves WebUserPermission null while the user row is
    /// still returned.
    /// </summary>
    [Column, Nullable]
    public Guid?                 WebUserPermissionID      { get; set; } // uniqueidentifier

    #region Associations

    /// <summary>
    /// FK_AxAssetDef_User_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="ModifyWebUserID", CanBeNull = true)]
    public IEnumerable<AxAssetDef> AxAssetDefs { get; set; }

    /// <summary>
    /// FK_AxAsset_User_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="ModifyWebUserID", CanBeNull = true)]
    public IEnumerable<AxAsset> AxAssets { get; set; }

    /// <summary>
    /// AxDepotWebUser_AxDepot_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="WebUserID", CanBeNull = true)]
    public IEnumerable<AxDepotWebuser> AxDepotWebusers { get; set; }

    /// <summary>
    /// FK_SumoCRM_User_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="ModifyWebuserID", CanBeNull = true)]
    public IEnumerable<ClientPortal> ClientPortals { get; set; }

    /// <summary>
    /// FK_WebUser_ClientPortalUser
    /// </summary>
    [Association(ThisKey="ClientPortalUserID", OtherKey="ClientPortalUserID", CanBeNull = true)]
    public ClientPortalUser ClientPortalUser { get; set; }

    /// <summary>
    /// FK_SumoCRMPortalUser_User_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="ModifyWebUserID", CanBeNull = true)]
    public IEnumerable<ClientPortalUser> ClientPortalUsers { get; set; }

    /// <summary>
    /// FK_EmbeddableContentLink_WebUser_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="WebUserID", CanBeNull = true)]
    public IEnumerable<EmbeddableContentLink> EmbeddableContentLinks { get; set; }

    /// <summary>
    /// FK_SumoCRM_CreateUser_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="CreateWebuserID", CanBeNull = true)]
    public IEnumerable<ClientPortal> FKClientPortals { get; set; }

    /// <summary>
    /// FK_SumoCRMPortalUser_CreateUser_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="CreateWebUserID", CanBeNull = true)]
    public IEnumerable<ClientPortalUser> FKClientPortalUsers { get; set; }

    /// <summary>
    /// FK_FUA_WebUser_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="CompleteWebUserID", CanBeNull = true)]
    public IEnumerable<FollowUpAction> FKFollowUpActions { get; set; }

    /// <summary>
    /// FK_FUA_WebUser_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="CreateWebuserID", CanBeNull = true)]
    public IEnumerable<FollowUpAction> FKFollowUpActions1 { get; set; }

    /// <summary>
    /// FK_FUA_WebUser_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="StartWebUserID", CanBeNull = true)]
    public IEnumerable<FollowUpAction> FKFollowUpActions2 { get; set; }

    /// <summary>
    /// FK_FUA_WebUser_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="CancelWebUserID", CanBeNull = true)]
    public IEnumerable<FollowUpAction> FKFollowUpActions3 { get; set; }

    /// <summary>
    /// FK_WebUser_FollowUpAction_AssignedWebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="AssignedWebUserID", CanBeNull = true)]
    public IEnumerable<FollowUpAction> FKFollowUpActions4 { get; set; }

    /// <summary>
    /// FK_Invoice_WebUser_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="CreateUser", CanBeNull = true)]
    public IEnumerable<Invoice> FKInvoices { get; set; }

    /// <summary>
    /// FK_JobNote_WebUser_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="CreateWebUserID", CanBeNull = true)]
    public IEnumerable<JobNote> FKJobNotes { get; set; }

    /// <summary>
    /// FK_Job_User_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="WebUserID", CanBeNull = true)]
    public IEnumerable<Job> FKJobs { get; set; }

    /// <summary>
    /// FK_Quote_User_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="AcceptedWebUserID", CanBeNull = true)]
    public IEnumerable<Quote> FKQuotes { get; set; }

    /// <summary>
    /// FK_Quote_User_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="RejectedWebUserID", CanBeNull = true)]
    public IEnumerable<Quote> FKQuotes1 { get; set; }

    /// <summary>
    /// FK_Quote_WebUser_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="CreateWebUserID", CanBeNull = true)]
    public IEnumerable<Quote> FKQuotes2 { get; set; }

    /// <summary>
    /// FK_Quote_WebUser_ModifyWebUserId
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="ModifyWebUserID", CanBeNull = true)]
    public IEnumerable<Quote> FKQuotes3 { get; set; }

    /// <summary>
    /// FK_Referential_CreateUser_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="CreateWebUserID", CanBeNull = true)]
    public IEnumerable<ReferentialDataLinkChild> FKReferentialDataLinkChilds { get; set; }

    /// <summary>
    /// FK_Referential_CreateUser_WebUserID_00
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="CreateWebUserID", CanBeNull = true)]
    public IEnumerable<ReferentialDataLinkParent> FKReferentialDataLinkParents { get; set; }

    /// <summary>
    /// FK_RequestNote_WebUser_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="CreateWebUserID", CanBeNull = true)]
    public IEnumerable<RequestNote> FKRequestNotes { get; set; }

    /// <summary>
    /// FK_Request_WebUser_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="SubmitWebUserID", CanBeNull = true)]
    public IEnumerable<Request> FKRequests { get; set; }

    /// <summary>
    /// FK_Request_WebUser_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="ModifyWebUserID", CanBeNull = true)]
    public IEnumerable<Request> FKRequests1 { get; set; }

    /// <summary>
    /// FK_RequestType_WebUser_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="CreateWebuserID", CanBeNull = true)]
    public IEnumerable<RequestType> FKRequestTypes { get; set; }

    /// <summary>
    /// FK_TA_WebUser_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="ApprovedWebuserID", CanBeNull = true)]
    public IEnumerable<TAShiftUserHoliday> FKTAShiftUserHolidays { get; set; }

    /// <summary>
    /// FK_TA_WebUser_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="RejectedWebuserID", CanBeNull = true)]
    public IEnumerable<TAShiftUserHoliday> FKTAShiftUserHolidays1 { get; set; }

    /// <summary>
    /// FK_RVTWebUserLookup_User_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="WebUserID", CanBeNull = true)]
    public IEnumerable<WebUserRelationship> FKWebUserRelationships { get; set; }

    /// <summary>
    /// FK_FUA_WebUser_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="WebUserID", CanBeNull = true)]
    public IEnumerable<FUAJournal> FUAJournals { get; set; }

    /// <summary>
    /// FK_FUA_WebUser_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="WebUserID", CanBeNull = true)]
    public IEnumerable<FUAStateEvent> FUAStateEvents { get; set; }

    /// <summary>
    /// FK_Invoice_WebUser_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="ModifyUser", CanBeNull = true)]
    public IEnumerable<Invoice> Invoices { get; set; }

    /// <summary>
    /// FK_EditAfterCompletion_WebUser_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="WebUserID", CanBeNull = true)]
    public IEnumerable<JobEditAfterCompletionLog> JobEditAfterCompletionLogs { get; set; }

    /// <summary>
    /// FK_JobNote_WebUser_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="ModifyWebUserID", CanBeNull = true)]
    public IEnumerable<JobNote> JobNotes { get; set; }

    /// <summary>
    /// FK_WebUser_LanguagePackID__LanguagePack_LanguagePackID
    /// </summary>
    [Association(ThisKey="LanguagePackID", OtherKey="LanguagePackID", CanBeNull = true)]
    public LanguagePack? LanguagePack { get; set; }

    /// <summary>
    /// FK_QxAuditEditJournal_WebUser_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="WebUserID", CanBeNull = true)]
    public IEnumerable<QxAuditEditJournal> QxAuditEditJournals { get; set; }

    /// <summary>
    /// FK_QxAuditQuestion_WebUser_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="LastModifiedWebUserID", CanBeNull = true)]
    public IEnumerable<QxAuditQuestion> QxAuditQuestions { get; set; }

    /// <summary>
    /// FK_QxAudit_WebUser_LastModifiedWebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="LastModifiedWebUserID", CanBeNull = true)]
    public IEnumerable<QxAudit> QxAudits { get; set; }

    /// <summary>
    /// FK_QxAuditSection_WebUser_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="LastModifiedWebUserID", CanBeNull = true)]
    public IEnumerable<QxAuditSection> QxAuditSections { get; set; }

    /// <summary>
    /// FK_Referential_ModifyUser_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="ModifyWebUserID", CanBeNull = true)]
    public IEnumerable<ReferentialDataLinkChild> ReferentialDataLinkChilds { get; set; }

    /// <summary>
    /// FK_Referential_ModifyUser_WebUserID_00
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="ModifyWebUserID", CanBeNull = true)]
    public IEnumerable<ReferentialDataLinkParent> ReferentialDataLinkParents { get; set; }

    /// <summary>
    /// FK_RequestNote_WebUser_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="ModifyWebUserID", CanBeNull = true)]
    public IEnumerable<RequestNote> RequestNotes { get; set; }

    /// <summary>
    /// FK_RequestType_WebUser_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="ModifyWebUserID", CanBeNull = true)]
    public IEnumerable<RequestType> RequestTypes { get; set; }

    /// <summary>
    /// FK_TA_WebUser_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="EntryWebuserID", CanBeNull = true)]
    public IEnumerable<TAShiftUserHolidayJournal> TAShiftUserHolidayJournals { get; set; }

    /// <summary>
    /// FK_TA_WebUser_WebUserID_00
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="CreateWebuserID", CanBeNull = true)]
    public IEnumerable<TAShiftUserHoliday> TAShiftUserHolidays { get; set; }

    /// <summary>
    /// FK_WebUserDisplayUserGroup_User_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="WebUserID", CanBeNull = true)]
    public IEnumerable<WebUserDisplayUserGroup> WebUserDisplayUserGroups { get; set; }

    /// <summary>
    /// FK_WUIUC_WebUser_WebUserID_WUIUC
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="UserId", CanBeNull = true)]
    public IEnumerable<WebUserIdentityUserClaim> WebUserIdentityUserClaims { get; set; }

    /// <summary>
    /// FK_WUIUL_WebUser_WebUserId
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="UserId", CanBeNull = true)]
    public IEnumerable<WebUserIdentityUserLogin> WebUserIdentityUserLogins { get; set; }

    /// <summary>
    /// FK_WUIUR_WebUser_WebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="UserId", CanBeNull = true)]
    public IEnumerable<WebUserIdentityUserRole> WebUserIdentityUserRoles { get; set; }

    /// <summary>
    /// FK__WebUser_WebUserPermissionID__WebUserPermission_WebUserPermissionID
    /// </summary>
    [Association(ThisKey="WebUserPermissionID", OtherKey="WebUserPermissionID", CanBeNull = true)]
    public WebUserPermission? WebUserPermission { get; set; }

    /// <summary>
    /// FK_WebUser_WebUserProfile
    /// </summary>
    [Association(ThisKey="WebUserProfileID", OtherKey="WebUserProfileID", CanBeNull = true)]
    public WebUserProfile? WebUserProfile { get; set; }

    /// <summary>
    /// FK_RVTWebUserLookup_Manager_ManagerWebUserID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="ManagerWebUserID", CanBeNull = true)]
    public IEnumerable<WebUserRelationship> WebUserRelationships { get; set; }

    /// <summary>
    /// RequestWebUserRequestType_Request_RequestID
    /// </summary>
    [Association(ThisKey="WebUserID", OtherKey="WebUserID", CanBeNull = true)]
    public IEnumerable<WebUserRequestType> WebUserRequestTypes { get; set; }

    /// <summary>
    /// FK_WEBUSER_RELATIONS_WEBUSERR
    /// </summary>
    [Association(ThisKey="WebUserRoleID", OtherKey="WebUserRoleID", CanBeNull = false)]
    public WebUserRole WebUserRole { get; set; }

    #endregion

  }
}
