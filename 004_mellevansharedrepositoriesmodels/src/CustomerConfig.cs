/*
 * Maps one row of the dbo.CustomerConfig table to a LinqToDB entity, so queries and inserts can
 * read and write one customer's settings as a single object. Each property has a Column attribute
 * plus Nullable or NotNull, and its trailing comment gives the database column type. The key is
 * also marked PrimaryKey and Identity. Most settings are nullable bit columns exposed as bool?, so
 * null, false and true are three separate stored states. The Association members link the
 * foreign-key columns (media, colours, forms, sites, language) and the key itself to related
 * entities, so queries can join or load them by key; a plain row read leaves them empty.
 */
using System;
using System.Collections.Generic;

using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// The Table attribute gives both table name and schema, so LinqToDB qualifies generated SQL as
	/// dbo.CustomerConfig. The class has no constructor or logic: materialisation just sets the
	/// properties below from the matching columns, and a column without a property here is never
	/// read or written.
	/// </summary>
	[Table("CustomerConfig", Schema="dbo")]
	public class CustomerConfig
	{
		/// <summary>
		/// Identity means the database assigns this value on insert. LinqToDB leaves identity
		/// columns out of the INSERT column list, and InsertWithIdentity returns the generated key.
		/// A freshly constructed object holds 0 until then. PrimaryKey is what Update and Delete
		/// put in their WHERE clause, and MobileUserProfiles joins on this column as well.
		/// </summary>
		[Column, PrimaryKey, Identity         ] public int                         CustomerConfigID                            { get; set; } // int
		/// <summary>
		/// The length limit of 100 lives only in the database column. Nothing in C# checks it, so a
		/// longer string is only caught when the write reaches the server.
		/// </summary>
		[Column, Nullable                     ] public string?                     Name                                        { get; set; } // nvarchar(100)
		/// <summary>
		/// NotNull declares that the column refuses NULL, yet the property has no initializer. A
		/// new instance therefore holds null here until a writer assigns an array, even an empty
		/// one. The image type holds up to 2147483647 bytes, the largest positive 32-bit value.
		/// </summary>
		[Column, NotNull                      ] public byte[]                      ImageLogo                                   { get; set; } // image(2147483647)
		[Column, Nullable                     ] public string?                     DefaultSkin                                 { get; set; } // nvarchar(50)
		/// <summary>
		/// SQL datetime has a narrower range and coarser precision than DateTime. DateTime.MinValue
		/// lies outside what it can store, and sub-millisecond parts are rounded to steps of about
		/// one three-hundredth of a second.
		/// </summary>
		[Column, Nullable                     ] public DateTime?                   ImageUploadedDate                           { get; set; } // datetime
		/// <summary>
		/// A NotNull bit maps to plain bool, whose C# default is false. A new object therefore
		/// writes false here unless it is set first. The same holds for every other NotNull bool in
		/// this class.
		/// </summary>
		[Column, NotNull                      ] public bool                        CanUserChangeSkin                           { get; set; } // bit
		/// <summary>
		/// For bool? settings, null is a stored value distinct from false. For example, a null row
		/// makes `JobTaskModuleEnabled == true` evaluate to false and `JobTaskModuleEnabled !=
		/// false` evaluate to true. Callers that read these flags must choose a default, e.g. `??
		/// false`.
		/// </summary>
		[Column, Nullable                     ] public bool?                       JobTaskModuleEnabled                        { get; set; } // bit
		[Column, Nullable                     ] public bool?                       JobTaskModuleQuantityEnabled                { get; set; } // bit
		/// <summary>
		/// The explicit column name overrides the property name. Without it, LinqToDB would use
		/// "QxFormsModuleEnabled" as the SQL column name. The property can be renamed freely, but
		/// the string must keep matching the table.
		/// </summary>
		[Column("qxFormsModuleEnabled"), Nullable     ] public bool?               QxFormsModuleEnabled                        { get; set; } // bit
		[Column("qxFormsEnabledOnJobs"), Nullable     ] public bool?               QxFormsEnabledOnJobs                        { get; set; } // bit
		[Column, Nullable                     ] public bool?                       AutoCreateJobNumber                         { get; set; } // bit
		/// <summary>
		/// This group of four columns also has explicit lower-camel names. Only the attribute
		/// string ties each property to its column, so editing one of these strings points the
		/// property at a different column.
		/// </summary>
		[Column("axEnabled"), Nullable        ] public bool?                       AxEnabled                                   { get; set; } // bit
		[Column("axJobPartsEnabled"), Nullable] public bool?                       AxJobPartsEnabled                           { get; set; } // bit
		[Column("axAssetPartsEnabled"), Nullable] public bool?                     AxAssetPartsEnabled                         { get; set; } // bit
		[Column("axAssetFormsEnabled"), Nullable] public bool?                     AxAssetFormsEnabled                         { get; set; } // bit
		/// <summary>
		/// NotNull, so unlike its nullable neighbours this flag can never read back as null. A row
		/// created through this class gets false unless the caller sets it.
		/// </summary>
		[Column, NotNull                      ] public bool                        JobAddJobEnabled                            { get; set; } // bit
		[Column, Nullable                     ] public bool?                       TimeSheetEnabled                            { get; set; } // bit
		[Column, Nullable                     ] public bool?                       SummaryEnabled                              { get; set; } // bit
		[Column, Nullable                     ] public bool?                       ExpensesEnabled                             { get; set; } // bit
		/// <summary>
		/// This column is both explicitly named and NotNull, so it maps to a plain bool with the
		/// fixed name "teamsEnabled".
		/// </summary>
		[Column("teamsEnabled"), NotNull      ] public bool                        TeamsEnabled                                { get; set; } // bit
		/// <summary>
		/// Stored as a plain string of up to 250 characters. The class does not parse it or check
		/// that it is a well-formed URL.
		/// </summary>
		[Column, Nullable                     ] public string?                     WebServiceURL                               { get; set; } // nvarchar(250)
		[Column, NotNull                      ] public bool                        SaveFormAfterSectionCompleted               { get; set; } // bit
		[Column, NotNull                      ] public bool                        SaveFormAfterQuestionCompleted              { get; set; } // bit
		/// <summary>
		/// Each nullable flag from here down follows the same rule: writing null stores SQL NULL
		/// rather than false. A caller that only ever sets true or false never creates the third
		/// state, but rows written elsewhere may hold it.
		/// </summary>
		[Column, Nullable                     ] public bool?                       LoadUserNameOnSignOff                       { get; set; } // bit
		[Column, Nullable                     ] public bool?                       AllowPDAtoCreateAsset                       { get; set; } // bit
		[Column, Nullable                     ] public bool?                       JobSignOffEnabled                           { get; set; } // bit
		[Column, Nullable                     ] public bool?                       JobNotesRequired                            { get; set; } // bit
		[Column, Nullable                     ] public bool?                       DocStoreEnabled                             { get; set; } // bit
		[Column, Nullable                     ] public bool?                       DocStoreSearchOnDeviceEnabled               { get; set; } // bit
		[Column, Nullable                     ] public bool?                       JobInternalSignOffEnabled                   { get; set; } // bit
		[Column, Nullable                     ] public bool?                       DocStoreOnJobsEnabled                       { get; set; } // bit
		[Column, Nullable                     ] public bool?                       DocStoreOnFormsEnabled                      { get; set; } // bit
		[Column, Nullable                     ] public bool?                       EnableMaps                                  { get; set; } // bit
		[Column, Nullable                     ] public bool?                       EnableMail                                  { get; set; } // bit
		[Column, Nullable                     ] public bool?                       EnablePhoneJob                              { get; set; } // bit
		[Column, Nullable                     ] public bool?                       EnableSuspendJob                            { get; set; } // bit
		[Column, Nullable                     ] public bool?                       EnableRejectJob                             { get; set; } // bit
		[Column, Nullable                     ] public bool?                       EnableAdhocForms                            { get; set; } // bit
		[Column, Nullable                     ] public bool?                       EnableDetailsJob                            { get; set; } // bit
		[Column, Nullable                     ] public bool?                       EnableAddFormToJob                          { get; set; } // bit
		[Column, Nullable                     ] public bool?                       EnableCalendar                              { get; set; } // bit
		[Column, Nullable                     ] public bool?                       EnableAddMakeModelOnDevice                  { get; set; } // bit
		[Column, Nullable                     ] public bool?                       EnableHistoryOnJobForm                      { get; set; } // bit
		[Column, Nullable                     ] public bool?                       EnableHistoryOnAssetForm                    { get; set; } // bit
		[Column, Nullable                     ] public bool?                       EnableHistoryOnFormSections                 { get; set; } // bit
		[Column, Nullable                     ] public bool?                       EnableHistoryOnFormQuestion                 { get; set; } // bit
		[Column, Nullable                     ] public bool?                       EnableJumpToQuestion                        { get; set; } // bit
		[Column, Nullable                     ] public bool?                       EnableSavedForms                            { get; set; } // bit
		[Column, Nullable                     ] public bool?                       EnableImportData                            { get; set; } // bit
		[Column, Nullable                     ] public bool?                       EnableParkUser                              { get; set; } // bit
		[Column, Nullable                     ] public bool?                       EnableLocations                             { get; set; } // bit
		[Column, Nullable                     ] public bool?                       EnableJobPrinting                           { get; set; } // bit
		[Column, Nullable                     ] public bool?                       EnableFormPrinting                          { get; set; } // bit
		/// <summary>
		/// The three download settings are nullable ints with no range check in this class. Zero,
		/// negative values and null are all stored as given, and null is distinct from 0.
		/// </summary>
		[Column, Nullable                     ] public int?                        DownloadPastDays                            { get; set; } // int
		[Column, Nullable                     ] public int?                        DownloadFutureDays                          { get; set; } // int
		[Column, Nullable                     ] public int?                        JobDownloadPageSize                         { get; set; } // int
		[Column, Nullable                     ] public bool?                       JobSummaryEnabled                           { get; set; } // bit
		[Column, Nullable                     ] public bool?                       FormSummaryEnabled                          { get; set; } // bit
		[Column, Nullable                     ] public bool?                       JobAssetsEnabled                            { get; set; } // bit
		[Column, Nullable                     ] public bool?                       RequestPrintAfterJobCompletion              { get; set; } // bit
		[Column, Nullable                     ] public bool?                       RequestPrintAfterFormCompletion             { get; set; } // bit
		[Column, Nullable                     ] public bool?                       EnableSiteEntryOnAddJob                     { get; set; } // bit
		/// <summary>
		/// The registration columns are independent nullable fields. Nothing here requires them to
		/// be set together, so any mix of null and filled values can be read back.
		/// </summary>
		[Column, Nullable                     ] public string?                     RegistrationEmail                           { get; set; } // nvarchar(100)
		[Column, Nullable                     ] public string?                     RegistrationPassword                        { get; set; } // nvarchar(20)
		/// <summary>
		/// uniqueidentifier maps to Guid?. Null means no token is stored, which differs from
		/// Guid.Empty, an all-zero value that is still written as a real value.
		/// </summary>
		[Column, Nullable                     ] public Guid?                       RegistrationToken                           { get; set; } // uniqueidentifier
		[Column, Nullable                     ] public DateTime?                   RegistrationDate                            { get; set; } // datetime
		/// <summary>
		/// nchar is fixed-length, so SQL Server pads shorter values with trailing spaces to 10
		/// characters. A 6-character status reads back with 4 trailing spaces, and an exact string
		/// comparison in C# fails unless the value is trimmed.
		/// </summary>
		[Column, Nullable                     ] public string?                     RegistrationStatus                          { get; set; } // nchar(10)
		/// <summary>
		/// The user limits are nullable ints. This class does not compare them with anything, and
		/// null is kept apart from 0.
		/// </summary>
		[Column, Nullable                     ] public int?                        MaxMobileUsers                              { get; set; } // int
		[Column, Nullable                     ] public int?                        MaxWebUsers                                 { get; set; } // int
		/// <summary>
		/// varchar is non-Unicode, unlike the nvarchar columns. Characters outside the column's
		/// code page may not survive a round trip.
		/// </summary>
		[Column, Nullable                     ] public string?                     PayPalProfile                               { get; set; } // varchar(50)
		/// <summary>
		/// The pilot and actual start and end dates are four separate nullable datetime columns.
		/// Nothing in this class keeps a start before its end or requires the pairs to be filled
		/// together.
		/// </summary>
		[Column, Nullable                     ] public DateTime?                   PilotStartDate                              { get; set; } // datetime
		[Column, Nullable                     ] public DateTime?                   PilotEndDate                                { get; set; } // datetime
		[Column, Nullable                     ] public DateTime?                   ActualStartDate                             { get; set; } // datetime
		[Column, Nullable                     ] public DateTime?                   ActualEndDate                               { get; set; } // datetime
		/// <summary>
		/// SQL float is an 8-byte binary floating-point type, so it maps to double? rather than
		/// decimal. The three price columns share this mapping.
		/// </summary>
		[Column, Nullable                     ] public double?                     WebUserPrice                                { get; set; } // float
		[Column, Nullable                     ] public double?                     MobileUserPrice                             { get; set; } // float
		[Column, Nullable                     ] public double?                     SiteLicencePrice                            { get; set; } // float
		/// <summary>
		/// These three column names are all lower case, and the property names capitalise only the
		/// first letter. The explicit names in the attributes carry the exact spelling.
		/// </summary>
		[Column("forcerefreshonlogin"), Nullable] public bool?                     Forcerefreshonlogin                         { get; set; } // bit
		[Column("enablearrivedonjob"), Nullable] public bool?                      Enablearrivedonjob                          { get; set; } // bit
		[Column("enablenotifications"), Nullable] public bool?                     Enablenotifications                         { get; set; } // bit
		[Column, Nullable                     ] public bool?                       EnableRememberMe                            { get; set; } // bit
		[Column, Nullable                     ] public bool?                       EnableForgotPassword                        { get; set; } // bit
		[Column, Nullable                     ] public bool?                       SalesReturnsModuleEnabled                   { get; set; } // bit
		[Column, Nullable                     ] public bool?                       EnableAcceptJob                             { get; set; } // bit
		/// <summary>
		/// Despite being grouped with the flags, this column is a nullable datetime, not a bit, so
		/// it stores a moment rather than a yes or no.
		/// </summary>
		[Column, Nullable                     ] public DateTime?                   AgreeTsCs                                   { get; set; } // datetime
		[Column, Nullable                     ] public bool?                       OpenFormPrompt                              { get; set; } // bit
		/// <summary>
		/// OpenJobLandingPage is a free string in a varchar(50) column, so the class accepts any
		/// text up to that length and does not check it against a list of pages.
		/// </summary>
		[Column, Nullable                     ] public string?                     OpenJobLandingPage                          { get; set; } // varchar(50)
		[Column, Nullable                     ] public bool?                       ShowJobDetailsOnForm                        { get; set; } // bit
		[Column, Nullable                     ] public bool?                       AutoCompleteJob                             { get; set; } // bit
		/// <summary>
		/// Holds a key, not a colour value. The FKQxColour association matches it against
		/// QxColour.ColourID, and null leaves that association empty.
		/// </summary>
		[Column, Nullable                     ] public Guid?                       ActiveJobStatusColour                       { get; set; } // uniqueidentifier
		[Column, Nullable                     ] public bool?                       OnlineQueryEnabled                          { get; set; } // bit
		/// <summary>
		/// A non-Unicode string of up to 50 characters, stored without any check on its format.
		/// </summary>
		[Column, Nullable                     ] public string?                     GAMobileAppCode                             { get; set; } // varchar(50)
		[Column, Nullable                     ] public bool?                       AutoCreatePONumber                          { get; set; } // bit
		[Column, Nullable                     ] public bool?                       MyActiveJobsEnabled                         { get; set; } // bit
		[Column, Nullable                     ] public bool?                       EnableRequestLogging                        { get; set; } // bit
		[Column, Nullable                     ] public bool?                       EnableRejectReason                          { get; set; } // bit
		[Column, Nullable                     ] public bool?                       QuickOpenJob                                { get; set; } // bit
		/// <summary>
		/// A single varchar(1000) string. Any structure inside it, such as a list of entries, is
		/// not parsed by this class.
		/// </summary>
		[Column, Nullable                     ] public string?                     SatNavProviders                             { get; set; } // varchar(1000)
		[Column, Nullable                     ] public bool?                       HideJobFormCreateDate                       { get; set; } // bit
		[Column, Nullable                     ] public bool?                       SetArrivalOnFormComplete                    { get; set; } // bit
		[Column, Nullable                     ] public bool?                       RecodeModuleEnabled                         { get; set; } // bit
		/// <summary>
		/// text is the older non-Unicode large-object type and is read as a whole string.
		/// CustomJobDetailsDefinition near the end of the class is a separate nvarchar(max) column
		/// and is not linked to this one here.
		/// </summary>
		[Column, Nullable                     ] public string?                     JobDetailsDefinition                        { get; set; } // text(2147483647)
		/// <summary>
		/// Typed as a string of up to 50 characters rather than a bit, so it can hold more than an
		/// on or off state.
		/// </summary>
		[Column, Nullable                     ] public string?                     AutoProcessOutbox                           { get; set; } // varchar(50)
		/// <summary>
		/// The four media keys map to associations whose names are offset by one. MediaID goes to
		/// FKMedia, MediaID2 to FKMedia1, MediaID3 to FKMedia2 and MediaID4 to Media, each matched
		/// against Media.MediaID.
		/// </summary>
		[Column, Nullable                     ] public Guid?                       MediaID                                     { get; set; } // uniqueidentifier
		[Column, Nullable                     ] public Guid?                       MediaID2                                    { get; set; } // uniqueidentifier
		[Column, Nullable                     ] public Guid?                       MediaID3                                    { get; set; } // uniqueidentifier
		[Column, Nullable                     ] public Guid?                       MediaID4                                    { get; set; } // uniqueidentifier
		/// <summary>
		/// DownloadPastDaysCompleted is a nullable int next to DownloadPastDaysRejected, and like
		/// the earlier download settings it has no range check in this class.
		/// </summary>
		[Column, Nullable                     ] public int?                        DownloadPastDaysCompleted                   { get; set; } // int
		[Column, Nullable                     ] public int?                        DownloadPastDaysRejected                    { get; set; } // int
		/// <summary>
		/// A nullable bit. Nothing in this class keeps only one row marked true; any such rule must
		/// be held by the database or the code that writes these rows.
		/// </summary>
		[Column, Nullable                     ] public bool?                       IsDefault                                   { get; set; } // bit
		[Column, Nullable                     ] public string?                     SyncOnJobCompleteStage                      { get; set; } // nvarchar(50)
		/// <summary>
		/// Login and logout each have a form key and a site key. LoginFormID maps to FKQxForm and
		/// LoginFormSiteID to FKSite. LogoutFormID maps to QxForm and LogoutFormSiteID to Site,
		/// matched against FormID and SiteID.
		/// </summary>
		[Column, Nullable                     ] public Guid?                       LoginFormID                                 { get; set; } // uniqueidentifier
		[Column, Nullable                     ] public Guid?                       LoginFormSiteID                             { get; set; } // uniqueidentifier
		[Column, Nullable                     ] public Guid?                       LogoutFormID                                { get; set; } // uniqueidentifier
		[Column, Nullable                     ] public Guid?                       LogoutFormSiteID                            { get; set; } // uniqueidentifier
		/// <summary>
		/// Stored as a string of up to 50 characters. Which screen positions are meaningful is not
		/// defined by this class.
		/// </summary>
		[Column, Nullable                     ] public string?                     SignatureScreenLocation                     { get; set; } // nvarchar(50)
		/// <summary>
		/// time(7) holds only a time of day with 100-nanosecond precision, from midnight up to just
		/// before the next midnight. A TimeSpan can be negative or longer than a day, e.g.
		/// TimeSpan.FromHours(25), and such values have no valid time-of-day form for this column.
		/// </summary>
		[Column, Nullable                     ] public TimeSpan?                   JobDownloadFutureVisibleFromTime            { get; set; } // time(7)
		[Column, Nullable                     ] public bool?                       QuoteModuleEnabled                          { get; set; } // bit
		/// <summary>
		/// A key rather than a language code. The Culture association matches it against
		/// Culture.CultureID, so a Guid with no matching row leaves Culture null when loaded.
		/// </summary>
		[Column, Nullable                     ] public Guid?                       DefaultLanguage                             { get; set; } // uniqueidentifier
		[Column, Nullable                     ] public bool?                       TimeSheetRequired                           { get; set; } // bit
		/// <summary>
		/// The passcode-required flags are separate nullable bits. None of them is tied in this
		/// class to AdminPassCode or to each other.
		/// </summary>
		[Column, Nullable                     ] public bool?                       CompanyResetPasscodeRequired                { get; set; } // bit
		[Column, Nullable                     ] public bool?                       SavedFormsDeletePasscodeRequired            { get; set; } // bit
		[Column, Nullable                     ] public bool?                       OutboxDeletePasscodeRequired                { get; set; } // bit
		[Column, Nullable                     ] public bool?                       DocStoreDeletePasscodeRequired              { get; set; } // bit
		[Column, Nullable                     ] public bool?                       AllowWorkflowUploadCancel                   { get; set; } // bit
		[Column, Nullable                     ] public string?                     AdminPassCode                               { get; set; } // varchar(50)
		/// <summary>
		/// Both timeout columns have explicit lower-camel names. They are plain nullable ints, and
		/// the time unit they are measured in is not stated by this mapping.
		/// </summary>
		[Column("cordovaTimeout"), Nullable   ] public int?                        CordovaTimeout                              { get; set; } // int
		[Column("initTimeout"), Nullable      ] public int?                        InitTimeout                                 { get; set; } // int
		/// <summary>
		/// OnlineRequiredForJobAdd and LockSiteToUserOnJobAdd are independent nullable flags.
		/// Neither one depends on JobAddJobEnabled within this class.
		/// </summary>
		[Column, Nullable                     ] public bool?                       OnlineRequiredForJobAdd                     { get; set; } // bit
		[Column, Nullable                     ] public bool?                       LockSiteToUserOnJobAdd                      { get; set; } // bit
		[Column, Nullable                     ] public bool?                       EnableJobCreateFromAsset                    { get; set; } // bit
		[Column, Nullable                     ] public bool?                       JobAreaEnabled                              { get; set; } // bit
		[Column, Nullable                     ] public bool?                       JobCategoryEnabled                          { get; set; } // bit
		[Column, Nullable                     ] public bool?                       JobIssueEnabled                             { get; set; } // bit
		/// <summary>
		/// The job, site and customer doc-store flags are independent of DocStoreEnabled here. A
		/// caller reading them must apply any dependency between the general flag and these
		/// per-entity flags itself.
		/// </summary>
		[Column, Nullable                     ] public bool?                       JobDocStoreEnabled                          { get; set; } // bit
		[Column, Nullable                     ] public bool?                       SiteDocStoreEnabled                         { get; set; } // bit
		[Column, Nullable                     ] public bool?                       CustomerDocStoreEnabled                     { get; set; } // bit
		/// <summary>
		/// The visibility window numbers carry no unit of their own. JobVisibilityUnit is a
		/// separate string column, and nothing in this class links or validates the pair.
		/// </summary>
		[Column, Nullable                     ] public int?                        JobVisibilityBeforeWindow                   { get; set; } // int
		[Column, Nullable                     ] public int?                        JobVisibilityAfterWindow                    { get; set; } // int
		/// <summary>
		/// Holds a field name as text of up to 50 characters. It is not checked against the job
		/// columns that exist.
		/// </summary>
		[Column, Nullable                     ] public string?                     JobSortField                                { get; set; } // varchar(50)
		[Column, Nullable                     ] public string?                     JobVisibilityUnit                           { get; set; } // varchar(50)
		[Column, Nullable                     ] public bool?                       EnableJobPartsOnPlanner                     { get; set; } // bit
		/// <summary>
		/// With no explicit name, the SQL column name is taken from the property exactly as
		/// spelled, including its mixed casing.
		/// </summary>
		[Column, Nullable                     ] public bool?                       EnableJobTaskassetPartsOnPlanner            { get; set; } // bit
		[Column, Nullable                     ] public bool?                       PaymentModuleEnabled                        { get; set; } // bit
		/// <summary>
		/// The location and sub-location flags come in visible and required pairs. This class
		/// allows any mix, e.g. required true with visible false.
		/// </summary>
		[Column, Nullable                     ] public bool?                       MyFormsLocationRequired                     { get; set; } // bit
		[Column, Nullable                     ] public bool?                       MyFormsLocationVisible                      { get; set; } // bit
		[Column, Nullable                     ] public bool?                       MyFormsSubLocationRequired                  { get; set; } // bit
		[Column, Nullable                     ] public bool?                       MyFormsSubLocationVisible                   { get; set; } // bit
		[Column, Nullable                     ] public bool?                       InvoicingModuleEnabled                      { get; set; } // bit
		[Column, Nullable                     ] public bool?                       IOTEnabled                                  { get; set; } // bit
		[Column, Nullable                     ] public bool?                       IOTOnJobsEnabled                            { get; set; } // bit
		[Column, Nullable                     ] public bool?                       IOTOnFormsEnabled                           { get; set; } // bit
		/// <summary>
		/// Theme and font size are both free strings. DefaultFontSize in particular is nvarchar,
		/// not a number, so any text is accepted.
		/// </summary>
		[Column, Nullable                     ] public string?                     DefaultTheme                                { get; set; } // nvarchar(50)
		/// <summary>
		/// Like JobDetailsDefinition, this is a non-Unicode text column.
		/// CustomJobListItemDefinition further down is a separate nvarchar(max) column.
		/// </summary>
		[Column, Nullable                     ] public string?                     JobListItemDefinition                       { get; set; } // text(2147483647)
		[Column, Nullable                     ] public bool?                       AdvancedSupportPasscodeRequired             { get; set; } // bit
		[Column, Nullable                     ] public bool?                       BiometricAuthenticationEnabled              { get; set; } // bit
		[Column, Nullable                     ] public bool?                       JobExpensePhotoGalleryEnabled               { get; set; } // bit
		[Column, Nullable                     ] public bool?                       AutoCreatedJobNumberEditable                { get; set; } // bit
		[Column, Nullable                     ] public bool?                       AutoCreatedPONumberEditable                 { get; set; } // bit
		[Column, Nullable                     ] public bool?                       EnableJobCompletionNotesOnPlanner           { get; set; } // bit
		[Column, Nullable                     ] public bool?                       DefaultJobPartEnabled                       { get; set; } // bit
		/// <summary>
		/// Another colour key. The QxColour association matches it against ColourID, separate from
		/// the FKQxColour link on ActiveJobStatusColour.
		/// </summary>
		[Column, Nullable                     ] public Guid?                       PublicHolidayPlannerColourID                { get; set; } // uniqueidentifier
		[Column, Nullable                     ] public bool?                       InvoiceTaxVisible                           { get; set; } // bit
		[Column, Nullable                     ] public bool?                       ExpenseTaxVisible                           { get; set; } // bit
		[Column, Nullable                     ] public bool?                       CacheClosedCancelledJobs                    { get; set; } // bit
		/// <summary>
		/// nvarchar(1) allows at most one character, so this setting is effectively a single-letter
		/// code or null.
		/// </summary>
		[Column, Nullable                     ] public string?                     JobTimeSheetClashType                       { get; set; } // nvarchar(1)
		[Column, Nullable                     ] public string?                     DefaultFontSize                             { get; set; } // nvarchar(50)
		[Column, Nullable                     ] public bool?                       JobOrderLinesEnabled                        { get; set; } // bit
		[Column, Nullable                     ] public bool?                       JobReturnLinesEnabled                       { get; set; } // bit
		/// <summary>
		/// Blob URIs are kept as plain nvarchar(max) strings, not Uri objects. They are not parsed
		/// or checked for format when read or written.
		/// </summary>
		[Column, Nullable                     ] public string?                     CompanyLogoBlobURI                          { get; set; } // nvarchar(max)
		[Column, Nullable                     ] public string?                     CompanyReportLogoBlobURI                    { get; set; } // nvarchar(max)
		[Column, Nullable                     ] public bool?                       ExpenseRefNoVisible                         { get; set; } // bit
		[Column, Nullable                     ] public bool?                       TAModuleEnabled                             { get; set; } // bit
		[Column, Nullable                     ] public bool?                       BeforePhotoRequired                         { get; set; } // bit
		[Column, Nullable                     ] public bool?                       AfterPhotoRequired                          { get; set; } // bit
		/// <summary>
		/// Template text of unlimited length is stored as a string. This class does not parse,
		/// render or validate it.
		/// </summary>
		[Column, Nullable                     ] public string?                     PlannerEventTemplate                        { get; set; } // nvarchar(max)
		[Column, Nullable                     ] public string?                     PlannerToolTipTemplate                      { get; set; } // nvarchar(max)
		/// <summary>
		/// From here down most flags are NotNull bool, so a new object sends false for each one it
		/// does not set. The few nullable ones in this range are the exception.
		/// </summary>
		[Column, NotNull                      ] public bool                        ShowJobsListSideBarOnEnter                  { get; set; } // bit
		[Column, Nullable                     ] public string?                     HeaderLogoBlobURI                           { get; set; } // nvarchar(max)
		[Column, Nullable                     ] public string?                     MobileLandingPage                           { get; set; } // varchar(50)
		/// <summary>
		/// Stored as raw text in nvarchar(max). The class does not escape or validate the markup.
		/// </summary>
		[Column, Nullable                     ] public string?                     ReportFooterHTML                            { get; set; } // nvarchar(max)
		[Column, Nullable                     ] public string?                     WebsiteHeaderLogoBlobURI                    { get; set; } // nvarchar(max)
		[Column, Nullable                     ] public bool?                       CacheCancelledJobs                          { get; set; } // bit
		/// <summary>
		/// The EnableFormHistory flags are separate NotNull columns. Enabling several together is
		/// not prevented by this class.
		/// </summary>
		[Column, NotNull                      ] public bool                        EnableFormHistoryLastFormOfType             { get; set; } // bit
		[Column, NotNull                      ] public bool                        EnableFormHistoryLastFormOfTypeAndSite      { get; set; } // bit
		[Column, NotNull                      ] public bool                        EnableFormHistoryLastSite                   { get; set; } // bit
		[Column, NotNull                      ] public bool                        CanCreateNewCRMEntitiesOnQuote              { get; set; } // bit
		[Column, NotNull                      ] public bool                        JobNotesEnabled                             { get; set; } // bit
		[Column, NotNull                      ] public bool                        HideLandingPageSummaryNumbers               { get; set; } // bit
		/// <summary>
		/// Nullable, unlike JobNotesEnabled just above. This setting can therefore read back as
		/// null while its neighbours are always true or false.
		/// </summary>
		[Column, Nullable                     ] public bool?                       JobCompletionNotesRequired                  { get; set; } // bit
		[Column, NotNull                      ] public bool                        JobAddressFieldsManualFill                  { get; set; } // bit
		[Column, NotNull                      ] public bool                        QuoteDocStoreEnabled                        { get; set; } // bit
		[Column, NotNull                      ] public bool                        EnableDownloadAllGlobalDocs                 { get; set; } // bit
		[Column, NotNull                      ] public bool                        FormNewDefinitionCheck                      { get; set; } // bit
		[Column, NotNull                      ] public bool                        OpenFormNewDefinitionPrompt                 { get; set; } // bit
		/// <summary>
		/// The per-entity metadata flags for customer, site, location, sublocation and job are
		/// independent NotNull columns. No flag here implies another.
		/// </summary>
		[Column, NotNull                      ] public bool                        CustomerMetaDataEnabled                     { get; set; } // bit
		[Column, NotNull                      ] public bool                        SiteMetaDataEnabled                         { get; set; } // bit
		[Column, NotNull                      ] public bool                        LocationMetaDataEnabled                     { get; set; } // bit
		[Column, NotNull                      ] public bool                        SublocationMetaDataEnabled                  { get; set; } // bit
		[Column, NotNull                      ] public bool                        JobMetaDataEnabled                          { get; set; } // bit
		[Column, NotNull                      ] public bool                        EnableFormListFirstByDefault                { get; set; } // bit
		[Column, NotNull                      ] public bool                        RequestNotesEnabled                         { get; set; } // bit
		/// <summary>
		/// RequestModuleEnabled and RequestNotesEnabled are both NotNull and independent. A row can
		/// have notes enabled while the module is off.
		/// </summary>
		[Column, NotNull                      ] public bool                        RequestModuleEnabled                        { get; set; } // bit
		[Column, NotNull                      ] public bool                        ProductVendorModuleEnabled                  { get; set; } // bit
		[Column, NotNull                      ] public bool                        EnableCrmContacts                           { get; set; } // bit
		[Column, NotNull                      ] public bool                        TaskBasedSchedulesEnabled                   { get; set; } // bit
		[Column, NotNull                      ] public bool                        EnableFormHistoryLastAsset                  { get; set; } // bit
		[Column, NotNull                      ] public bool                        EnableCRMOverviewListFromHub                { get; set; } // bit
		[Column, NotNull                      ] public bool                        EnableFormHistoryLastAssetAndForm           { get; set; } // bit
		/// <summary>
		/// The two planner template URIs are separate columns from PlannerEventTemplate and
		/// PlannerToolTipTemplate above. The class keeps no link between the inline text and the
		/// blob location.
		/// </summary>
		[Column, Nullable                     ] public string?                     PlannerToolTipTemplateBlobUri               { get; set; } // nvarchar(max)
		[Column, Nullable                     ] public string?                     PlannerItemTemplateBlobUri                  { get; set; } // nvarchar(max)
		/// <summary>
		/// The two custom definitions are nvarchar(max), which is Unicode, unlike the older text
		/// columns JobDetailsDefinition and JobListItemDefinition. The class reads and writes the
		/// two sets independently.
		/// </summary>
		[Column, Nullable                     ] public string?                     CustomJobDetailsDefinition                  { get; set; } // nvarchar(max)
		[Column, Nullable                     ] public string?                     CustomJobListItemDefinition                 { get; set; } // nvarchar(max)

		#region Associations

		/// <summary>
		/// FK_CUSTOMERCONFIG_REFERENCES_CULTURE (zero-or-one association)
		/// </summary>
		[Association(ThisKey="DefaultLanguage", OtherKey="CultureID", CanBeNull=true)]
		public Culture? Culture { get; set; }

		/// <summary>
		/// FK_CustomerConfigMedia1 (zero-or-one association)
		/// </summary>
		[Association(ThisKey="MediaID", OtherKey="MediaID", CanBeNull=true)]
		public Media? FKMedia { get; set; }

		/// <summary>
		/// FK_CustomerConfigMedia2 (zero-or-one association)
		/// </summary>
		[Association(ThisKey="MediaID2", OtherKey="MediaID", CanBeNull=true)]
		public Media? FKMedia1 { get; set; }

		/// <summary>
		/// FK_CustomerConfigMedia3 (zero-or-one association)
		/// </summary>
		[Association(ThisKey="MediaID3", OtherKey="MediaID", CanBeNull=true)]
		public Media? FKMedia2 { get; set; }

		/// <summary>
		/// FK__CustomerC__Activ__3A02903A (zero-or-one association)
		/// </summary>
		[Association(ThisKey="ActiveJobStatusColour", OtherKey="ColourID", CanBeNull=true)]
		public QxColour? FKQxColour { get; set; }

		/// <summary>
		/// FK_CustomerConfigQxFormLogin (zero-or-one association)
		/// </summary>
		[Association(ThisKey="LoginFormID", OtherKey="FormID", CanBeNull=true)]
		public QxForm? FKQxForm { get; set; }

		/// <summary>
		/// FK_CustomerConfigSiteLogin (zero-or-one association)
		/// </summary>
		[Association(ThisKey="LoginFormSiteID", OtherKey="SiteID", CanBeNull=true)]
		public Site? FKSite { get; set; }

		/// <summary>
		/// FK_CustomerConfigMedia4 (zero-or-one association)
		/// </summary>
		[Association(ThisKey="MediaID4", OtherKey="MediaID", CanBeNull=true)]
		public Media? Media { get; set; }

		/// <summary>
		/// CustomerConfig_FK00 (one-to-many association)
		/// </summary>
		[Association(ThisKey="CustomerConfigID", OtherKey="CustomerConfigID", CanBeNull=true)]
		public IEnumerable<MobileUserProfile> MobileUserProfiles { get; set; } = null!;

		/// <summary>
		/// FK_CustomerConfig_qxColour (zero-or-one association)
		/// </summary>
		[Association(ThisKey="PublicHolidayPlannerColourID", OtherKey="ColourID", CanBeNull=true)]
		public QxColour? QxColour { get; set; }

		/// <summary>
		/// FK_CustomerConfigQxFormLogout (zero-or-one association)
		/// </summary>
		[Association(ThisKey="LogoutFormID", OtherKey="FormID", CanBeNull=true)]
		public QxForm? QxForm { get; set; }

		/// <summary>
		/// FK_CustomerConfigSiteLogout (zero-or-one association)
		/// </summary>
		[Association(ThisKey="LogoutFormSiteID", OtherKey="SiteID", CanBeNull=true)]
		public Site? Site { get; set; }

		#endregion
	}
}
