/*
 * Maps each row of the dbo.PDAUser table to an object through LINQ to DB attributes, with one
 * property per column and the SQL type noted beside it. PDAUserID is the string primary key. Most
 * associations match it against a column of another table, so one user fans out to jobs, follow-up
 * actions, audits, GPS locations, password history and more. Three associations point the other
 * way: each finds one Engineer, Culture or SiteRecode from EngineerID, DefaultLanguage or
 * RecodeID. Association properties hold data only when a query asks LINQ to DB to load them, such
 * as with LoadWith, and otherwise stay null. Because the class is partial, other declarations of
 * the same name can add members to it.
 */
using System;
using System.Collections.Generic;

using LinqToDB;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces; 

namespace mellevan.shared.repositories.models
{
	[Table(Schema="dbo", Name="PDAUser")]
	public partial class PDAUser
	{
		/// <summary>
		/// Child tables hold this value in PDAUserID or in columns such as ModifyPDAUserID,
		/// CreatePDAUserID, AssignedPDAUserID, ArrivalUser, CompleteUser and RejectUser. The same
		/// user can therefore appear on one Job under three roles, reached through Jobs, FKJobs and
		/// FKJobs1.
		/// </summary>
		[PrimaryKey, NotNull  ] public string     PDAUserID                       { get; set; } // nvarchar(64)
		/// <summary>
		/// This value is required and is matched to Engineer.EngineerID through an association
		/// marked CanBeNull=false. LINQ to DB joins such an association as an inner join when a
		/// query uses it, so a user whose EngineerID has no Engineer row drops out of that query.
		/// </summary>
		[Column,     NotNull  ] public Guid       EngineerID                      { get; set; } // uniqueidentifier
		/// <summary>
		/// Username is required and kept separate from PDAUserID; nothing in this class ties the
		/// two together or checks that Username is unique.
		/// </summary>
		[Column,     NotNull  ] public string     Username                        { get; set; } // nvarchar(64)
		/// <summary>
		/// The class does not enforce the nvarchar lengths noted beside each column, so a longer
		/// value, such as a 51-character Password, reaches the database unchecked.
		/// </summary>
		[Column,     Nullable ] public string?    Password                        { get; set; } // nvarchar(50)
		[Column,     Nullable ] public string?    EngineerName                    { get; set; } // nvarchar(64)
		[Column,     Nullable ] public string?    SilvioUserEmail                 { get; set; } // nvarchar(64)
		/// <summary>
		/// Nullable bit columns map to bool?, so each of these settings has three states. Null
		/// means no value is stored, and readers must pick their own default rather than assume
		/// false.
		/// </summary>
		[Column,     Nullable ] public bool?      SilvioSyncManually              { get; set; } // bit
		[Column,     Nullable ] public bool?      SilvioSyncOnlyIfData            { get; set; } // bit
		/// <summary>
		/// These nullable int settings have no unit or range enforced here, so zero and negative
		/// values reach the database as given.
		/// </summary>
		[Column,     Nullable ] public int?       SilvioNotifyOnXFailures         { get; set; } // int
		[Column,     Nullable ] public bool?      SilvioNotifyOnSuccess           { get; set; } // bit
		[Column,     Nullable ] public string?    SilvioSupportTelephone          { get; set; } // nvarchar(64)
		[Column,     Nullable ] public bool?      SilvioGPSEnabled                { get; set; } // bit
		[Column,     Nullable ] public int?       SilvioGPSInterval               { get; set; } // int
		[Column,     Nullable ] public bool?      SilvioGPSDBLogEnabled           { get; set; } // bit
		[Column,     Nullable ] public bool?      SilvioTimeSyncEnabled           { get; set; } // bit
		[Column,     Nullable ] public int?       SilvioTimeSyncThreshold         { get; set; } // int
		[Column,     Nullable ] public bool?      SilvioTimeSyncNotifyOnChange    { get; set; } // bit
		[Column,     Nullable ] public int?       SilvioLoggingLevel              { get; set; } // int
		[Column,     Nullable ] public int?       SilvioFailureSyncInterval       { get; set; } // int
		[Column,     Nullable ] public int?       SilvioSuccessSyncInterval       { get; set; } // int
		/// <summary>
		/// SQL datetime carries no time zone and starts at 1 January 1753, so DateTime.MinValue
		/// cannot be stored in this column or in the other datetime columns below.
		/// </summary>
		[Column,     Nullable ] public DateTime?  LastDBDownloadDateTime          { get; set; } // datetime
		[Column,     Nullable ] public bool?      SilvioGPSHibernationStatus      { get; set; } // bit
		[Column,     Nullable ] public string?    SilvioSupportURL                { get; set; } // nvarchar(256)
		[Column,     Nullable ] public bool?      EnableGeotagging                { get; set; } // bit
		[Column,     Nullable ] public bool?      EnableBeforePhoto               { get; set; } // bit
		[Column,     Nullable ] public bool?      EnableAfterPhoto                { get; set; } // bit
		/// <summary>
		/// This is one of only two non-nullable bool columns here, the other being
		/// SilvioLoggingEnabled. A new PDAUser that never sets it is written as false.
		/// </summary>
		[Column,     NotNull  ] public bool       EnableSavedForms                { get; set; } // bit
		/// <summary>
		/// The prefix (up to 15 characters) and the last number (up to 20) are both plain strings,
		/// so no arithmetic or ordering is applied to them here.
		/// </summary>
		[Column,     Nullable ] public string?    DocumentNumberPrefix            { get; set; } // nvarchar(15)
		[Column,     Nullable ] public string?    LastDocumentNumber              { get; set; } // nvarchar(20)
		[Column,     Nullable ] public string?    PasswordReminderQuestion        { get; set; } // nvarchar(128)
		[Column,     Nullable ] public string?    PasswordReminderAnswer          { get; set; } // nvarchar(128)
		[Column,     Nullable ] public int?       GPSDesiredAccuracy              { get; set; } // int
		[Column,     Nullable ] public int?       GPSStationaryRadius             { get; set; } // int
		[Column,     Nullable ] public int?       GPSDistanceFilter               { get; set; } // int
		[Column,     Nullable ] public string?    GPSActivityType                 { get; set; } // nvarchar(64)
		/// <summary>
		/// TimeZoneID is free text up to 64 characters; nothing here checks it against a list of
		/// time zones.
		/// </summary>
		[Column,     Nullable ] public string?    TimeZoneID                      { get; set; } // nvarchar(64)
		[Column,     Nullable ] public bool?      ChangePasswordOnLogon           { get; set; } // bit
		[Column,     Nullable ] public DateTime?  PasswordUpdatedDate             { get; set; } // datetime
		/// <summary>
		/// The lock flag and its date are separate nullable columns, so a row can hold either one
		/// without the other; this class keeps no rule linking them.
		/// </summary>
		[Column,     Nullable ] public bool?      IncorrectPasswordLock           { get; set; } // bit
		[Column,     Nullable ] public DateTime?  IncorrectPasswordLockDate       { get; set; } // datetime
		[Column,     Nullable ] public string?    SilvioSupportEmail              { get; set; } // nvarchar(128)
		/// <summary>
		/// The reset token and its expiry are independent nullable columns; comparing the expiry
		/// with the current time happens outside this class.
		/// </summary>
		[Column,     Nullable ] public Guid?      PWResetToken                    { get; set; } // uniqueidentifier
		[Column,     Nullable ] public DateTime?  PWResetTokenExpiryDate          { get; set; } // datetime
		/// <summary>
		/// The hash and salt are stored as strings in a pair of columns, with a 128-character limit
		/// for PWHash and 64 for PWSalt.
		/// </summary>
		[Column,     Nullable ] public string?    PWHash                          { get; set; } // nvarchar(128)
		[Column,     Nullable ] public string?    PWSalt                          { get; set; } // nvarchar(64)
		[Column,     Nullable ] public string?    SubURL                          { get; set; } // nvarchar(256)
		/// <summary>
		/// decimal(9, 2) keeps two places after the point and seven before it, so the largest value
		/// is 9999999.99 and 10000000 does not fit.
		/// </summary>
		[Column,     Nullable ] public decimal?   SubTotal                        { get; set; } // decimal(9, 2)
		[Column,     Nullable ] public string?    SubStatus                       { get; set; } // nvarchar(64)
		[Column,     Nullable ] public DateTime?  SubExpiry                       { get; set; } // datetime
		[Column,     Nullable ] public DateTime?  SubModifyDate                   { get; set; } // datetime
		/// <summary>
		/// RecodeID is joined to SiteRecode.SiteID through a nullable association, so a null here
		/// leaves SiteRecode null.
		/// </summary>
		[Column,     Nullable ] public Guid?      RecodeID                        { get; set; } // uniqueidentifier
		[Column,     Nullable ] public string?    PushNotificationID              { get; set; } // nvarchar(256)
		[Column,     Nullable ] public string?    PushNotificationPlatform        { get; set; } // nvarchar(16)
		[Column,     Nullable ] public bool?      RetainLogin                     { get; set; } // bit
		/// <summary>
		/// This Guid is matched to Culture.CultureID through a nullable association, which LINQ to
		/// DB joins as an outer join, so a null DefaultLanguage gives a null Culture.
		/// </summary>
		[Column,     Nullable ] public Guid?      DefaultLanguage                 { get; set; } // uniqueidentifier
		[Column,     Nullable ] public int?       SilvioGPSLoggingLevel           { get; set; } // int
		[Column,     Nullable ] public bool?      SilvioGPSLoggingEnabled         { get; set; } // bit
		[Column,     Nullable ] public string?    SilvioLoggingCacheMaxAgeUnit    { get; set; } // nvarchar(16)
		[Column,     Nullable ] public int?       SilvioLoggingCacheMaxLength     { get; set; } // int
		[Column,     Nullable ] public int?       PlannerSortOrder                { get; set; } // int
		[Column,     Nullable ] public bool?      BeforePhotoRequired             { get; set; } // bit
		[Column,     Nullable ] public bool?      AfterPhotoRequired              { get; set; } // bit
		/// <summary>
		/// Unlike the nullable SilvioGPSLoggingEnabled above, this column is non-nullable, so the
		/// flag is always either true or false.
		/// </summary>
		[Column,     NotNull  ] public bool       SilvioLoggingEnabled            { get; set; } // bit
		[Column,     Nullable ] public bool?      ScannerTorchDefaultOn           { get; set; } // bit
		/// <summary>
		/// This is a second salt and hash pair, both nvarchar(128), sitting beside PWSalt and
		/// PWHash; nothing in this class decides which pair gets filled.
		/// </summary>
		[Column,     Nullable ] public string?    PWSalt512                       { get; set; } // nvarchar(128)
		[Column,     Nullable ] public string?    PWHash512                       { get; set; } // nvarchar(128)

		/// <summary>
		/// CultureDefinition-PDAUser-fkey
		/// </summary>
		[Association(ThisKey="DefaultLanguage", OtherKey="CultureID", CanBeNull=true)]
		public Culture? Culture { get; set; }

		/// <summary>
		/// This is mandatory and is to use incase a user needs a serial-number for masterdata downloads - like
		/// User in Silvio but has no Workorders (not Engineer)
		/// </summary>
		[Association(ThisKey="EngineerID", OtherKey="EngineerID", CanBeNull=false)]
		public Engineer? Engineer { get; set; }

		/// <summary>
		/// AxAdHocAsset-PDAUser-lnkFK
		/// </summary>
		[Association(ThisKey="PDAUserID", OtherKey="PDAUserID", CanBeNull=true)]
		public IEnumerable<AxAdHocAsset>? AxAdHocAssets { get; set; }

		/// <summary>
		/// AxAssetDef-PDAUser-lnkFK
		/// </summary>
		[Association(ThisKey="PDAUserID", OtherKey="ModifyPDAUserID", CanBeNull=true)]
		public IEnumerable<AxAssetDef>? AxAssetDefs { get; set; }

		/// <summary>
		/// AxAsset-PDAUser-lnkFK
		/// </summary>
		[Association(ThisKey="PDAUserID", OtherKey="ModifyPDAUserID", CanBeNull=true)]
		public IEnumerable<AxAsset>? AxAssets { get; set; }

		/// <summary>
		/// FollowUpAction-PDAUser-lnkFK
		/// </summary>
		[Association(ThisKey="PDAUserID", OtherKey="CreatePDAUserID", CanBeNull=true)]
		public IEnumerable<FollowUpAction>? FKFollowUpActions { get; set; }

		/// <summary>
		/// Job-PDAUser_Complete-fkey
		/// </summary>
		[Association(ThisKey="PDAUserID", OtherKey="CompleteUser", CanBeNull=true)]
		public IEnumerable<Job>? FKJobs { get; set; }

		/// <summary>
		/// Job-PDAUser_Reject-fkey
		/// </summary>
		[Association(ThisKey="PDAUserID", OtherKey="RejectUser", CanBeNull=true)]
		public IEnumerable<Job>? FKJobs1 { get; set; }

		/// <summary>
		/// FollowUpAction-PDAUser-fkey
		/// </summary>
		[Association(ThisKey="PDAUserID", OtherKey="AssignedPDAUserID", CanBeNull=true)]
		public IEnumerable<FollowUpAction>? FollowUpActions { get; set; }

		/// <summary>
		/// FUAJournal-PDAUser-lnkFK
		/// </summary>
		[Association(ThisKey="PDAUserID", OtherKey="PDAUserID", CanBeNull=true)]
		public IEnumerable<FUAJournal>? FUAJournals { get; set; }

		/// <summary>
		/// FUAStateEvent-PDAUser-lnkFK
		/// </summary>
		[Association(ThisKey="PDAUserID", OtherKey="PDAUserID", CanBeNull=true)]
		public IEnumerable<FUAStateEvent>? FUAStateEvents { get; set; }

		/// <summary>
		/// Job-PDAUser-fkey
		/// </summary>
		[Association(ThisKey="PDAUserID", OtherKey="ArrivalUser", CanBeNull=true)]
		public IEnumerable<Job>? Jobs { get; set; }

		/// <summary>
		/// PasswordHistory-PDAUser-lnkFK
		/// </summary>
		[Association(ThisKey="PDAUserID", OtherKey="PDAUserID", CanBeNull=true)]
		public IEnumerable<PasswordHistory>? PasswordHistories { get; set; }

		/// <summary>
		/// Patrol-PDAUser-lnkFK
		/// </summary>
		[Association(ThisKey="PDAUserID", OtherKey="PDAUserID", CanBeNull=true)]
		public IEnumerable<Patrol>? Patrols { get; set; }

		/// <summary>
		/// PDAUserProfile-PDAUser-lnkFK
		/// </summary>
		[Association(ThisKey="PDAUserID", OtherKey="PDAUserID", CanBeNull=true)]
		public IEnumerable<PDAUserProfile>? PDAUserProfiles { get; set; }

		/// <summary>
		/// QxAudit-PDAUser-lnkFK
		/// </summary>
		[Association(ThisKey="PDAUserID", OtherKey="PDAUserID", CanBeNull=true)]
		public IEnumerable<QxAudit>? QxAudits { get; set; }

		/// <summary>
		/// ScheduledTemplateAssigned-PDAUser-lnkFK
		/// </summary>
		[Association(ThisKey="PDAUserID", OtherKey="PDAUserID", CanBeNull=true)]
		public IEnumerable<ScheduledTemplateAssigned>? ScheduledTemplateAssigneds { get; set; }

		/// <summary>
		/// ScheduledUnit-PDAUser-fkey
		/// </summary>
		[Association(ThisKey="PDAUserID", OtherKey="PDAUserID", CanBeNull=true)]
		public IEnumerable<ScheduledUnit>? ScheduledUnits { get; set; }

		/// <summary>
		/// SilvioEventLog-PDAUser-lnkFK
		/// </summary>
		[Association(ThisKey="PDAUserID", OtherKey="PDAUserID", CanBeNull=true)]
		public IEnumerable<SilvioEventLog>? SilvioEventLogs { get; set; }

		/// <summary>
		/// SilvioGPSLocation-PDAUser-lnkFK
		/// </summary>
		[Association(ThisKey="PDAUserID", OtherKey="PDAUserID", CanBeNull=true)]
		public IEnumerable<SilvioGPSLocation>? SilvioGPSLocations { get; set; }

		/// <summary>
		/// SiteRecode-PDAUser-fkey
		/// </summary>
		[Association(ThisKey="RecodeID", OtherKey="SiteID", CanBeNull=true)]
		public SiteRecode? SiteRecode { get; set; }
	}
}
