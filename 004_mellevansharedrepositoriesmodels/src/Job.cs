/*
 * Maps one row of the dbo.Job table for LinqToDB: each property marked with a Column attribute
 * binds to a column of the same name, and its NotNull or Nullable attribute matches whether the C#
 * type can hold null. The nine name properties after the columns carry no Column attribute, so
 * LinqToDB does not read or write them through this table mapping; they are left for the calling
 * code to set. The Associations region declares navigation properties joined by ThisKey/OtherKey
 * pairs. LinqToDB fills these only when a query asks for them, for example through LoadWith or by
 * using them inside a query expression. Associations with CanBeNull=false (Contract, JobStatus,
 * JobType, Site, SLA) are joined as inner joins, so a Job whose key finds no match drops out of
 * the result rather than coming back with a null reference. Several associations share one key
 * pair and therefore resolve to the same related row: CompleteUser, RejectUser, ArrivalUser and
 * OldTeamID each appear twice or more.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Net.NetworkInformation;
using System.Net.Mail;
using System.Xml.Serialization;

using LinqToDB;
using LinqToDB.Linq;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Queries and commands built from this class target the table Job in schema dbo, whatever
	/// database the connection points at.
	/// </summary>
	[global::LinqToDB.Mapping.TableAttribute(Schema="dbo", Name="Job")]
	public class Job
	{
		/// <summary>
		/// This is the only primary key, so LinqToDB builds the WHERE clause of Update and Delete
		/// from it. It has no Identity attribute, so the caller must assign a value before Insert.
		/// Most child collections below join on it through their own JobID, but FollowUpActions
		/// joins it against RectifyJobID.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.PrimaryKeyAttribute, global::LinqToDB.Mapping.NotNullAttribute] public System.Guid              JobID                     { get; set; } // uniqueidentifier
		/// <summary>
		/// This key is non-nullable and the JobType association uses CanBeNull=false. A value with
		/// no matching JobType row therefore removes the Job from any query that loads that
		/// association.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public int                 JobTypeID                 { get; set; } // int
		/// <summary>
		/// This key is null when no web user is linked. In that case the WebUser association, which
		/// is nullable, stays null after loading.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid?      WebUserID                 { get; set; } // uniqueidentifier
		/// <summary>
		/// This key is required. The SLA association joins on it as an inner join, so it must match
		/// an existing SLA row for the Job to appear in a query that loads SLA.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public System.Guid              SLAID                     { get; set; } // uniqueidentifier
		/// <summary>
		/// This key is optional and keys the Engineer association. The JobEngineers collection is a
		/// separate link, joined on JobID rather than on this column.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid?      EngineerID                { get; set; } // uniqueidentifier
		/// <summary>
		/// This key is required and keys JobStatus with CanBeNull=false. The same inner-join rule
		/// as JobTypeID applies when that association is loaded.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public int                 JobStatusID               { get; set; } // int
		/// <summary>
		/// This key stays null unless a reject reason is recorded. It keys the nullable
		/// JobRejectReason association.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public int?               JobRejectReasonID         { get; set; } // int
		/// <summary>
		/// This key is required and keys the Contract association with CanBeNull=false, so loading
		/// Contract inner-joins on it.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public System.Guid              ContractID                { get; set; } // uniqueidentifier
		/// <summary>
		/// This column holds a PDAUser key rather than a name. Both CompletePDAUser and FKPDAUser
		/// join on it, so either property loads the same PDAUser row.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string            CompleteUser              { get; set; } // nvarchar(50)
		/// <summary>
		/// This column holds a PDAUser key. ArrivalPDAUser and PDAUser both join on it.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string            ArrivalUser               { get; set; } // nvarchar(50)
		/// <summary>
		/// This column holds a PDAUser key. RejectPDAUser and FKPDAUser1 both join on it.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string            RejectUser                { get; set; } // nvarchar(50)
		/// <summary>
		/// This key is required, and the Site association joins on it with CanBeNull=false.
		/// SiteName, Address and PostCode below are separate columns that a Site join does not
		/// fill.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public System.Guid              SiteID                    { get; set; } // uniqueidentifier
		/// <summary>
		/// No association in this class uses this column as its key. The creating user's PDAUser
		/// link instead goes through CreatedByPDAUserID.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string            PDAUserID                 { get; set; } // nvarchar(100)
		/// <summary>
		/// The Column attribute sets no Length, so the width in the trailing comment is not checked
		/// here. Any overlong value is caught only when the database runs the statement.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string            ClientRefNo               { get; set; } // nvarchar(595)
		/// <summary>
		/// This is a plain nullable string stored on the Job row. Loading Contract does not read or
		/// update this column.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string            ContractName              { get; set; } // nvarchar(510)
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string            SiteName                  { get; set; } // nvarchar(100)
		/// <summary>
		/// This single-line address is its own column, separate from Address1 to Address3 further
		/// down.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string            Address                   { get; set; } // nvarchar(100)
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string            Tel                       { get; set; } // nvarchar(50)
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string            Email                     { get; set; } // nvarchar(50)
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string            PostCode                  { get; set; } // nvarchar(50)
		/// <summary>
		/// This is nullable so an unset date writes NULL. A non-null value must fall inside the SQL
		/// Server datetime range, which starts at 1753-01-01; for example, default(DateTime),
		/// 0001-01-01, fails when sent as a datetime parameter.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public DateTime?          CreateDate                { get; set; } // datetime
		/// <summary>
		/// This column is mapped independently of CreateDate and EndDate. No ordering between the
		/// three dates is enforced by this class.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public DateTime?          StartDate                 { get; set; } // datetime
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public DateTime?          EndDate                   { get; set; } // datetime
		/// <summary>
		/// This records the arrival time as a nullable datetime column. The user who arrived is
		/// stored separately in ArrivalUser, and the operative in ArrivalSiteOperativeID.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public DateTime?          ArrivalDate               { get; set; } // datetime
		/// <summary>
		/// This holds the completion time. The completing PDA user is in CompleteUser and the
		/// completing operative in CompleteSiteOperativeID.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public DateTime?          CompleteDate              { get; set; } // datetime
		/// <summary>
		/// This holds the rejection time. Its companions are RejectUser, RejectNotes,
		/// RejectSiteOperativeID and JobRejectReasonID.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public DateTime?          RejectDate                { get; set; } // datetime
		/// <summary>
		/// Note columns have different widths: this one and RejectNotes are 255, while OfficeNotes
		/// and CompletionNotes are 200.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string            SubmissionNotes           { get; set; } // nvarchar(255)
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string            OfficeNotes               { get; set; } // nvarchar(200)
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string            CompletionNotes           { get; set; } // nvarchar(200)
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string            RejectNotes               { get; set; } // nvarchar(255)
		/// <summary>
		/// This belongs to the signature group with SignatureImage and SignatureDateTime. Each of
		/// the three is nullable on its own, so any subset may be present on a row.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string            SignatureName             { get; set; } // nvarchar(100)
		/// <summary>
		/// This byte array maps to a SQL image column. Null writes NULL, and on a load with no
		/// stored image this property comes back null.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public byte[]            SignatureImage            { get; set; } // image
		/// <summary>
		/// This uses the same datetime range as the other date columns.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public DateTime?          SignatureDateTime         { get; set; } // datetime
		/// <summary>
		/// Address1 and Address2 are 270 wide and Address3 is 320, so limits differ per line.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string            Address1                  { get; set; } // nvarchar(270)
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string            Address2                  { get; set; } // nvarchar(270)
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string            Address3                  { get; set; } // nvarchar(320)
		/// <summary>
		/// This is stored as free text of up to 180 characters. Nothing in this class parses or
		/// validates it.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string            RecurrenceRule            { get; set; } // nvarchar(180)
		/// <summary>
		/// This holds another Job's key as a plain Guid. No association is declared for it, so the
		/// parent row must be queried separately.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid?      RecurrenceParent          { get; set; } // uniqueidentifier
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string            ClientPO                  { get; set; } // nvarchar(50)
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public int?              Priority                  { get; set; } // int
		/// <summary>
		/// SQL float maps to double, so values round-trip without the precision loss a float
		/// (single) would cause. Latitude and Longitude are nullable independently.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public double?           Latitude                  { get; set; } // float
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public double?           Longitude                 { get; set; } // float
		/// <summary>
		/// This records when the coordinates above were captured. Like them, it is nullable and
		/// unconstrained by this class.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public DateTime?          GeoTagDateTime            { get; set; } // datetime
		/// <summary>
		/// This keys the CreatedByPDAUser association against PDAUser.PDAUserID. A null value
		/// leaves that navigation property null.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string            CreatedByPDAUserID        { get; set; } // nvarchar(100)
		/// <summary>
		/// This keys the Location association. SubLocationID further down keys a separate
		/// SubLocation association and is not tied to this value by the mapping.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid?      LocationID                { get; set; } // uniqueidentifier
		/// <summary>
		/// This keys the Team association. TeamName at the end of the class is not loaded from it.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid?      TeamID                    { get; set; } // uniqueidentifier
		/// <summary>
		/// Both OldTeam and FKTeam join on this column, so they resolve to the same Team row.
		/// OldTeamName, like TeamName, is unmapped.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid?      OldTeamID                 { get; set; } // uniqueidentifier
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public int?              LastAuditInterval         { get; set; } // int
		/// <summary>
		/// This starts a second signature group alongside SignatureName, SignatureImage and
		/// SignatureDateTime. It uses the same types and sizes, and each member is nullable on its
		/// own.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string            InternalSignatureName     { get; set; } // nvarchar(100)
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public byte[]            InternalSignatureImage    { get; set; } // image
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public DateTime?          InternalSignatureDateTime { get; set; } // datetime
		/// <summary>
		/// This holds a PDAUser key and is the key of the AcceptPDAUser association.
		/// AcceptSiteOperativeID is a separate link to SiteOperative.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string            AcceptUser                { get; set; } // nvarchar(50)
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public DateTime?          AcceptDate                { get; set; } // datetime
		/// <summary>
		/// The Column attribute names the column explicitly in lower case. Generated SQL therefore
		/// uses recurrenceexception rather than the property's capitalised name, which matters on a
		/// case-sensitive collation. It is nvarchar(max), so no width applies.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute("recurrenceexception"), global::LinqToDB.Mapping.NullableAttribute] public string             Recurrenceexception       { get; set; } // nvarchar(max)
		/// <summary>
		/// This is a nullable bit, so it has three states: null, true and false. Code that reads it
		/// must treat null separately from false.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public bool?             Notify                    { get; set; } // bit
		/// <summary>
		/// This is an independent nullable int. The mapping does not tie it to Notify being true.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public int?              NotifyInterval            { get; set; } // int
		/// <summary>
		/// Nothing in this class sets these server timestamps. They hold whatever the caller or the
		/// database writes, and are null when neither does.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public DateTime?          ServerCreateDate          { get; set; } // datetime
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public DateTime?          ServerModifyDate         { get; set; } // datetime
		/// <summary>
		/// This is stored alongside InternalSignatureImage rather than replacing it; both columns
		/// map and may both be filled.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string            InternalSignatureBlobURI  { get; set; } // nvarchar(512)
		/// <summary>
		/// This is the blob address for the customer signature, kept next to SignatureImage in the
		/// same way. Like the other URI columns it is 512 wide.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string            SignatureBlobURI          { get; set; } // nvarchar(512)
		/// <summary>
		/// JobAreaID, JobCategoryID and JobIssueID each key their own nullable association.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid?      JobAreaID                 { get; set; } // uniqueidentifier
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid?      JobCategoryID             { get; set; } // uniqueidentifier
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid?      JobIssueID                { get; set; } // uniqueidentifier
		/// <summary>
		/// These three contact columns are stored on the Job itself. They are not the CRMContact
		/// association keyed by CRMContactID.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string            SiteContactName           { get; set; } // nvarchar(200)
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string            SiteContactTel            { get; set; } // nvarchar(50)
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string            SiteContactEmail          { get; set; } // nvarchar(50)
		/// <summary>
		/// This keys the Country association. CountryName below is unmapped, so loading Country
		/// does not set it.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid?      CountryID                 { get; set; } // uniqueidentifier
		/// <summary>
		/// This is a nullable datetime with the same range rule as the other date columns.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public DateTime?          BlobUploadCompleteDateTime{ get; set; } // datetime
		/// <summary>
		/// This keys the SubLocation association, which is nullable.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid?      SubLocationID             { get; set; } // uniqueidentifier
		/// <summary>
		/// This keys the nullable Quote association, so a null value leaves Quote null after
		/// loading.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid?      QuoteID                   { get; set; } // uniqueidentifier
		/// <summary>
		/// This holds another Job's key with no association declared. The source row must be
		/// fetched by an explicit query.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid?      CloneFromID               { get; set; } // uniqueidentifier
		/// <summary>
		/// This keys FKSiteOperative. The next five columns key FKSiteOperative1 to
		/// FKSiteOperative4 (complete, reject, arrival, accept) and SiteOperative (created by), all
		/// joined to SiteOperative.SiteOperativeID.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid?      SiteOperativeID           { get; set; } // uniqueidentifier
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid?      CompleteSiteOperativeID   { get; set; } // uniqueidentifier
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid?      RejectSiteOperativeID     { get; set; } // uniqueidentifier
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid?      ArrivalSiteOperativeID    { get; set; } // uniqueidentifier
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid?      AcceptSiteOperativeID     { get; set; } // uniqueidentifier
		/// <summary>
		/// This one keys the association named plain SiteOperative, not an FKSiteOperative
		/// property.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid?      CreatedBySiteOperativeID  { get; set; } // uniqueidentifier
		/// <summary>
		/// This is the rejection counterpart of the signature blob URI columns. It has the same 512
		/// width and is nullable.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string            RejectBlobURI             { get; set; } // nvarchar(512)
		/// <summary>
		/// This keys the nullable CRMContact association.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid?      CRMContactID              { get; set; } // uniqueidentifier
		/// <summary>
		/// This is a nullable int. The mapping sets no unit and no range for it.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public int?              Duration                  { get; set; } // int

		/// <summary>
		/// This has no Column attribute, so LinqToDB leaves it unmapped. It stays null after a load
		/// unless the calling code fills it from the Country association or elsewhere.
		/// </summary>
		public string CountryName { get; set; }
		/// <summary>
		/// This is unmapped, and nothing in this class sets it from CreatedByPDAUserID or
		/// CreatedByPDAUser.
		/// </summary>
		public string CreatePdaUserName { get; set; }
		/// <summary>
		/// This is unmapped and is not loaded from WebUserID by this mapping.
		/// </summary>
		public string CreateWebUserName { get; set; }
		/// <summary>
		/// This is unmapped. CompleteUser holds the key, and this property holds only what the
		/// caller assigns.
		/// </summary>
		public string CompleteUserName { get; set; }
		/// <summary>
		/// This is unmapped. The arrival key stays in ArrivalUser.
		/// </summary>
		public string ArrivalUserName { get; set; }
		/// <summary>
		/// This is unmapped. The reject key stays in RejectUser.
		/// </summary>
		public string RejectUserName { get; set; }
		/// <summary>
		/// This is unmapped and is not filled by loading the Team association.
		/// </summary>
		public string TeamName { get; set; }
		/// <summary>
		/// This is unmapped and is not filled by loading OldTeam or FKTeam.
		/// </summary>
		public string OldTeamName { get; set; }
		/// <summary>
		/// This is unmapped. AcceptUser holds the matching key, and this property is null until the
		/// caller sets it.
		/// </summary>
		public string AcceptUserName { get; set; }

		#region Associations
		/// <summary>
		/// FK_Job_JobEngineer
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="JobID", OtherKey="JobID", CanBeNull=true)]
		public IEnumerable<JobEngineer> JobEngineers { get; set; }

		/// <summary>
		/// FK_Job_CreatedByPDAUser
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="CreatedByPDAUserID", OtherKey="PDAUserID", CanBeNull=true)]
		public PDAUser CreatedByPDAUser { get; set; }

		/// <summary>
		/// FK_Job_CompletePDAUser
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="CompleteUser", OtherKey="PDAUserID", CanBeNull=true)]
		public PDAUser CompletePDAUser { get; set; }

		/// <summary>
		/// FK_Job_ArrivalPDAUser
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="ArrivalUser", OtherKey="PDAUserID", CanBeNull=true)]
		public PDAUser ArrivalPDAUser { get; set; }

		/// <summary>
		/// FK_Job_RejectPDAUser
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="RejectUser", OtherKey="PDAUserID", CanBeNull=true)]
		public PDAUser RejectPDAUser { get; set; }

		/// <summary>
		/// FK_Job_AcceptPDAUser
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="AcceptUser", OtherKey="PDAUserID", CanBeNull=true)]
		public PDAUser AcceptPDAUser { get; set; }

		/// <summary>
		/// FK_Job_OldTeam
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="OldTeamID", OtherKey="TeamID", CanBeNull=true)]
		public Team OldTeam { get; set; }

		/// <summary>
		/// Job_AxJobParts_BackReference
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="JobID", OtherKey="JobID", CanBeNull=true)]
		public IEnumerable<AxJobPart> AxJobParts { get; set; }

		/// <summary>
		/// FK_JOB_REFERENCE_CONTRACT
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="ContractID", OtherKey="ContractID", CanBeNull=false)]
		public Contract Contract { get; set; }

		/// <summary>
		/// FK_Job_Country
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="CountryID", OtherKey="CountryID", CanBeNull=true)]
		public Country Country { get; set; }

		/// <summary>
		/// Job_Credits_BackReference
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="JobID", OtherKey="JobID", CanBeNull=true)]
		public IEnumerable<Credit> Credits { get; set; }

		/// <summary>
		/// FK__Job__CRMContactI__4BE214AA
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="CRMContactID", OtherKey="CRMContactID", CanBeNull=true)]
		public CRMContact CRMContact { get; set; }

		/// <summary>
		/// FK_JOB_REFERENCE_ENGINEER
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="EngineerID", OtherKey="EngineerID", CanBeNull=true)]
		public Engineer Engineer { get; set; }

		/// <summary>
		/// Job_EntityDocStores_BackReference
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="JobID", OtherKey="JobID", CanBeNull=true)]
		public IEnumerable<EntityDocStore> EntityDocStores { get; set; }

		/// <summary>
		/// Job_FKFollowUpActions_BackReference
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="JobID", OtherKey="JobID", CanBeNull=true)]
		public IEnumerable<FollowUpAction> FKFollowUpActions { get; set; }

		/// <summary>
		/// FK_JOB_RELATIONS_PDAUSER3
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="CompleteUser", OtherKey="PDAUserID", CanBeNull=true)]
		public PDAUser FKPDAUser { get; set; }

		/// <summary>
		/// FK_JOB_RELATIONS_PDAUSER
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="RejectUser", OtherKey="PDAUserID", CanBeNull=true)]
		public PDAUser FKPDAUser1 { get; set; }

		/// <summary>
		/// FK_Job_SiteOperative
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="SiteOperativeID", OtherKey="SiteOperativeID", CanBeNull=true)]
		public SiteOperative FKSiteOperative { get; set; }

		/// <summary>
		/// FK_Job_CompleteSiteOperative
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="CompleteSiteOperativeID", OtherKey="SiteOperativeID", CanBeNull=true)]
		public SiteOperative FKSiteOperative1 { get; set; }

		/// <summary>
		/// FK_Job_RejectSiteOperative
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="RejectSiteOperativeID", OtherKey="SiteOperativeID", CanBeNull=true)]
		public SiteOperative FKSiteOperative2 { get; set; }

		/// <summary>
		/// FK_Job_ArrivalSiteOperative
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="ArrivalSiteOperativeID", OtherKey="SiteOperativeID", CanBeNull=true)]
		public SiteOperative FKSiteOperative3 { get; set; }

		/// <summary>
		/// FK_Job_AcceptSiteOperative
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="AcceptSiteOperativeID", OtherKey="SiteOperativeID", CanBeNull=true)]
		public SiteOperative FKSiteOperative4 { get; set; }

		/// <summary>
		/// FK_Job_OldTeam
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="OldTeamID", OtherKey="TeamID", CanBeNull=true)]
		public Team FKTeam { get; set; }

		/// <summary>
		/// Job_FollowUpActions_BackReference
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="JobID", OtherKey="RectifyJobID", CanBeNull=true)]
		public IEnumerable<FollowUpAction> FollowUpActions { get; set; }

		/// <summary>
		/// Job_FUAStateEvents_BackReference
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="JobID", OtherKey="JobID", CanBeNull=true)]
		public IEnumerable<FUAStateEvent> FUAStateEvents { get; set; }

		/// <summary>
		/// Job_Invoices_BackReference
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="JobID", OtherKey="JobID", CanBeNull=true)]
		public IEnumerable<Invoice> Invoices { get; set; }

		/// <summary>
		/// Job_IoTAlerts_BackReference
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="JobID", OtherKey="JobID", CanBeNull=true)]
		public IEnumerable<IoTAlert> IoTAlerts { get; set; }

		/// <summary>
		/// FK_Job_JobArea
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="JobAreaID", OtherKey="JobAreaID", CanBeNull=true)]
		public JobArea JobArea { get; set; }

		/// <summary>
		/// FK_Job_JobCategory
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="JobCategoryID", OtherKey="JobCategoryID", CanBeNull=true)]
		public JobCategory JobCategory { get; set; }

		/// <summary>
		/// Job_JobContacts_BackReference
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="JobID", OtherKey="JobID", CanBeNull=true)]
		public IEnumerable<JobContact> JobContacts { get; set; }

		/// <summary>
		/// Job_JobInvoiceLines_BackReference
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="JobID", OtherKey="JobID", CanBeNull=true)]
		public IEnumerable<JobInvoiceLine> JobInvoiceLines { get; set; }

		/// <summary>
		/// FK_Job_JobIssue
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="JobIssueID", OtherKey="JobIssueID", CanBeNull=true)]
		public JobIssue JobIssue { get; set; }

		/// <summary>
		/// Job_JobJournals_BackReference
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="JobID", OtherKey="JobID", CanBeNull=true)]
		public IEnumerable<JobJournal> JobJournals { get; set; }

		/// <summary>
		/// Job_JobMetaData_BackReference
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="JobID", OtherKey="JobID", CanBeNull=true)]
		public JobMetaData JobMetaData { get; set; }

		/// <summary>
		/// Job_JobNotes_BackReference
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="JobID", OtherKey="JobID", CanBeNull=true)]
		public IEnumerable<JobNote> JobNotes { get; set; }

		/// <summary>
		/// Job_JobOrderLines_BackReference
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="JobID", OtherKey="JobID", CanBeNull=true)]
		public IEnumerable<JobOrderLine> JobOrderLines { get; set; }

		/// <summary>
		/// Job_JobPhotos_BackReference
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="JobID", OtherKey="JobID", CanBeNull=true)]
		public IEnumerable<JobPhoto> JobPhotos { get; set; }

		/// <summary>
		/// FK_JOB_RELATIONS_JOBREJEC
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="JobRejectReasonID", OtherKey="JobRejectReasonID", CanBeNull=true)]
		public JobRejectReason JobRejectReason { get; set; }

		/// <summary>
		/// Job_JobReturnLines_BackReference
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="JobID", OtherKey="JobID", CanBeNull=true)]
		public IEnumerable<JobReturnLine> JobReturnLines { get; set; }

		/// <summary>
		/// FK_JOB_RELATIONS_JOBSTATU
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="JobStatusID", OtherKey="JobStatusID", CanBeNull=false)]
		public JobStatus JobStatus { get; set; }

		/// <summary>
		/// Job_JobTasks_BackReference
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="JobID", OtherKey="JobID", CanBeNull=true)]
		public IEnumerable<JobTask> JobTasks { get; set; }

		/// <summary>
		/// FK_Job_JobTimeSheets
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="JobID", OtherKey="JobID", CanBeNull=true)]
		public IEnumerable<JobTimeSheet> JobTimeSheets { get; set; } = new List<JobTimeSheet>();

		/// <summary>
		/// FK_Job_JobExpenses
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="JobID", OtherKey="JobID", CanBeNull=true)]
		public IEnumerable<JobExpense> JobExpenses { get; set; } = new List<JobExpense>();

		/// <summary>
		/// FK_JOB_REFERENCE_JOBTYPE
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="JobTypeID", OtherKey="JobTypeID", CanBeNull=false)]
		public JobType JobType { get; set; }

		/// <summary>
		/// FK_Job_Location
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="LocationID", OtherKey="LocationID", CanBeNull=true)]
		public Location Location { get; set; }

		/// <summary>
		/// Job_SelrerioDefDatas_BackReference
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="JobID", OtherKey="JobID", CanBeNull=true)]
		public IEnumerable<SelrerioDefData> SelrerioDefDatas { get; set; }

		/// <summary>
		/// Job_Payments_BackReference
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="JobID", OtherKey="JobID", CanBeNull=true)]
		public IEnumerable<Payment> Payments { get; set; }

		/// <summary>
		/// FK_JOB_RELATIONS_PDAUSER2
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="ArrivalUser", OtherKey="PDAUserID", CanBeNull=true)]
		public PDAUser PDAUser { get; set; }

		/// <summary>
		/// FK_Job_Quote
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="QuoteID", OtherKey="QuoteID", CanBeNull=true)]
		public Quote Quote { get; set; }

		/// <summary>
		/// Job_QxJobForms_BackReference
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="JobID", OtherKey="JobID", CanBeNull=true)]
		public IEnumerable<QxJobForm> QxJobForms { get; set; }

		/// <summary>
		/// Job_ReferentialDataLinkChilds_BackReference
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="JobID", OtherKey="JobID", CanBeNull=true)]
		public IEnumerable<ReferentialDataLinkChild> ReferentialDataLinkChilds { get; set; }

		/// <summary>
		/// Job_ReferentialDataLinkParents_BackReference
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="JobID", OtherKey="JobID", CanBeNull=true)]
		public IEnumerable<ReferentialDataLinkParent> ReferentialDataLinkParents { get; set; }

		/// <summary>
		/// FK_JOB_REFERENCE_SITE
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=false)]
		public Site Site { get; set; }

		/// <summary>
		/// FK_Job_CreatedBySiteOperative
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="CreatedBySiteOperativeID", OtherKey="SiteOperativeID", CanBeNull=true)]
		public SiteOperative SiteOperative { get; set; }

		/// <summary>
		/// FK_JOB_REFERENCE_SLA
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="SLAID", OtherKey="SLAID", CanBeNull=false)]
		public SLA SLA { get; set; }

		/// <summary>
		/// FK_Job_SubLocation
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="SubLocationID", OtherKey="SubLocationID", CanBeNull=true)]
		public SubLocation SubLocation { get; set; }

		/// <summary>
		/// FK_Job_Team
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="TeamID", OtherKey="TeamID", CanBeNull=true)]
		public Team Team { get; set; }

		/// <summary>
		/// FK_JOB_RELATIONS_WEBUSER
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="WebUserID", OtherKey="WebUserID", CanBeNull=true)]
		public WebUser WebUser { get; set; }

		#endregion
	}
}
