/*
 * Declares plain row classes, one per result shape, nested inside a static partial container so
 * each is reached as SelrerioControlIonicDBStoredProcedures.X. Every class holds only public
 * auto-properties, with no logic, constructors or attributes, so an instance is filled member by
 * member by whatever reads the rows, and nothing checks or links values between members. The
 * container and each nested class are partial, so other parts may add members, but a second
 * property with the same name would not compile. Nullable<T> members can hold an absent value,
 * while the plain int, long, Guid and bool members cannot and read as their type's default until
 * set.
 */
using System;
using LinqToDB.Common;
using LinqToDB.Data;
using LinqToDB.Mapping;
using LinqToDB;
using LinqToDB.SqlQuery;

namespace mellevan.shared.repositories.models
{
	public static partial class SelrerioControlIonicDBStoredProcedures
	{
		#region ParameterJobStatuses
		
		public partial class SpParameterJobStatusesResult
		{
			/// <summary>
			/// Nullable, so an absent status reads as null rather than 0; comparing it to an int
			/// must allow for that, since with a null id the test JobStatusID == 3 is false and
			/// JobStatusID != 3 is true.
			/// </summary>
			public System.Nullable<int> JobStatusID { get; set; }
			public string    JobStatusDescription { get; set; }
		}
	
		#endregion
	
		#region ParameterJobTypes
		
		public partial class SpParameterJobTypesResult
		{
			/// <summary>
			/// Same nullable pattern as the status row above: a row with no id leaves this null,
			/// not 0.
			/// </summary>
			public System.Nullable<int> JobTypeID { get; set; }
			public string    JobTypeDescription { get; set; }
		}
	
		#endregion
	
		#region ParameterPdaUsers
		
		public partial class SpParameterPdaUsersResult
		{
			/// <summary>
			/// Both members are strings, unlike the int ids of the two rows above, so the value is
			/// held as text and comparing it to a number needs an explicit parse first.
			/// </summary>
			public string    PDAUserIDValue { get; set; }
			public string    PDAUserIDName { get; set; }
		}
	
		#endregion
	
		#region ParameterQuestions
		
		public partial class SpParameterQuestionsResult
		{
			/// <summary>
			/// All three ids are nullable Guids, so a row can carry a question with no form or
			/// section id; grouping by form has to decide where null-keyed rows go.
			/// </summary>
			public System.Nullable<System.Guid> FormID { get; set; }
			public System.Nullable<System.Guid> FormSectionID { get; set; }
			public System.Nullable<System.Guid> QuestionID { get; set; }
			/// <summary>
			/// Both orders are int?; LINQ OrderBy puts null before any number, so a row with no
			/// SectionOrder sorts ahead of a row with SectionOrder 1.
			/// </summary>
			public System.Nullable<int> SectionOrder { get; set; }
			public System.Nullable<int> QuestionOrder { get; set; }
			public string    FormDescription { get; set; }
			public string    SectionTitle { get; set; }
			public string    QuestionText { get; set; }
			/// <summary>
			/// A separate string from the three text members above; nothing here builds it from
			/// them, so it is only as current as whatever set it.
			/// </summary>
			public string    CombinedText { get; set; }
		}
	
		#endregion
	
		#region ParameterRegions
		
		public partial class SpParameterRegionsResult
		{
			public System.Nullable<System.Guid> RegionID { get; set; }
			/// <summary>
			/// Rank is a plain int, unlike the nullable RegionID beside it, so it always has a
			/// value and reads 0 when never set, which cannot be told apart from a real 0.
			/// </summary>
			public int     Rank { get; set; }
			public string    RegionName { get; set; }
			/// <summary>
			/// The two email members are independent strings; either may be null or empty, and no
			/// format is checked here.
			/// </summary>
			public string    CompletionEmail { get; set; }
			public string    FailureEmail { get; set; }
		}
	
		#endregion
	
		#region ParameterSites
		
		public partial class SpParameterSitesResult
		{
			public System.Nullable<System.Guid> SiteID { get; set; }
			public string    SiteName { get; set; }
		}
	
		#endregion
	
		#region ReportAllQuestionFormAnswerExport
		
		public partial class SpReportAllQuestionFormAnswerExportResult
		{
			/// <summary>
			/// Per-audit members such as submitdatetime and customername sit in one flat row with
			/// per-question members such as questionid and textvalue, so any grouping by audit is
			/// left to the reader of the rows.
			/// </summary>
			public System.Nullable<System.DateTime> submitdatetime { get; set; }
			public System.Nullable<System.Guid> customerid { get; set; }
			/// <summary>
			/// formid is a plain Guid while customerid and siteid are nullable, so only the latter
			/// two can report an absent value.
			/// </summary>
			public System.Guid formid { get; set; }
			public System.Nullable<System.Guid> siteid { get; set; }
			public System.Nullable<bool> isscored { get; set; }
			public string    parentname { get; set; }
			/// <summary>
			/// weighting, numericvalue and maxvalue are double?; numericvalue / maxvalue gives 3 /
			/// 4 = 0.75, null if either side is null, +Infinity for 3 / 0 and NaN for 0 / 0.
			/// </summary>
			public System.Nullable<double> weighting { get; set; }
			public System.Nullable<double> numericvalue { get; set; }
			public System.Nullable<double> maxvalue { get; set; }
			/// <summary>
			/// parentregionid and childregionid are plain Guids and cannot be null, unlike siteid
			/// above.
			/// </summary>
			public System.Guid parentregionid { get; set; }
			public string    regionname { get; set; }
			public System.Guid childregionid { get; set; }
			public string    customername { get; set; }
			public string    sitename { get; set; }
			public string    engineername { get; set; }
			public string    SectionName { get; set; }
			public string    questiontext { get; set; }
			public string    textvalue { get; set; }
			/// <summary>
			/// ImageValue holds raw bytes and BlobURI a text reference; they are set independently,
			/// so a row may have either, both or neither, and each must be checked for null.
			/// </summary>
			public byte[]    ImageValue { get; set; }
			public string    BlobURI { get; set; }
			public System.Guid questionid { get; set; }
			/// <summary>
			/// controltype is free text, so branching on it depends on exact string matches; "Text"
			/// and "text" differ under ordinal comparison.
			/// </summary>
			public string    controltype { get; set; }
			public System.Nullable<int> SectionOrder { get; set; }
			public System.Nullable<int> QuestionOrder { get; set; }
			/// <summary>
			/// AuditScore sits on each row although this class has no audit id member, and nothing
			/// here keeps it equal across rows.
			/// </summary>
			public System.Nullable<double> AuditScore { get; set; }
			public string    Notes { get; set; }
			public string    NextSteps { get; set; }
		}
	
		#endregion
	
		#region ReportAuditHistory
		
		public partial class SpReportAuditHistoryResult
		{
			/// <summary>
			/// Flat audit-history row carrying both a text date and, further down, a DateTime? for
			/// ordering, plus two signature groups.
			/// </summary>
			public string    SiteName { get; set; }
			public string    ParentRegionName { get; set; }
			public System.Guid ParentRegionID { get; set; }
			public string    ChildRegionName { get; set; }
			public System.Guid ChildRegionID { get; set; }
			public System.Nullable<double> AuditScore { get; set; }
			public string    PDAUserID { get; set; }
			public string    EngineerName { get; set; }
			/// <summary>
			/// SubmitDateTime is text, so sorting on it compares characters, and for instance "9
			/// ..." sorts after "10 ..."; SubmitDateTimeOrder, a DateTime?, gives chronological
			/// order, with nulls first under LINQ OrderBy.
			/// </summary>
			public string    SubmitDateTime { get; set; }
			public System.Nullable<System.DateTime> SubmitDateTimeOrder { get; set; }
			public string    CustomerName { get; set; }
			public string    Description { get; set; }
			public System.Nullable<bool> IsScored { get; set; }
			public System.Guid AuditID { get; set; }
			public System.Nullable<System.Guid> FormID { get; set; }
			public System.Nullable<System.Guid> SiteID { get; set; }
			public System.Nullable<System.Guid> CustomerID { get; set; }
			public string    InternalSignatureName { get; set; }
			/// <summary>
			/// Each signature has three members: a name, raw bytes and a blob URI string; bytes and
			/// URI are separate, so either may be null while the other holds data.
			/// </summary>
			public byte[]    InternalSignature { get; set; }
			public string    InternalSignatureBlobURI { get; set; }
			public string    ExternalSignatureName { get; set; }
			public byte[]    ExternalSignature { get; set; }
			public string    ExternalSignatureBlobURI { get; set; }
			/// <summary>
			/// DetailURL, URL and LinkText are plain strings with no link between them here;
			/// whether they are set together depends on whatever fills the row.
			/// </summary>
			public string    DetailURL { get; set; }
			public string    URL { get; set; }
			public string    LinkText { get; set; }
		}
	
		#endregion
	
		#region ReportAuditHistory5400
		
		public partial class SpReportAuditHistory5400Result
		{
			/// <summary>
			/// A reduced counterpart of SpReportAuditHistoryResult with no region members, no
			/// engineer name, no signature bytes or external signature, and no DateTime ordering
			/// member, so the only date is the text SubmitDateTime, which sorts as text.
			/// </summary>
			public string    SiteName { get; set; }
			public System.Nullable<double> AuditScore { get; set; }
			public string    PDAUserID { get; set; }
			public string    SubmitDateTime { get; set; }
			public string    CustomerName { get; set; }
			public string    Description { get; set; }
			/// <summary>
			/// The two audit-history classes share member names but are unrelated types, so a row
			/// of one cannot be assigned to the other without copying each member.
			/// </summary>
			public System.Guid AuditID { get; set; }
			public System.Nullable<System.Guid> FormID { get; set; }
			public System.Nullable<System.Guid> SiteID { get; set; }
			public System.Nullable<System.Guid> CustomerID { get; set; }
			public string    InternalSignatureName { get; set; }
			public string    DetailURL { get; set; }
			public string    URL { get; set; }
			public string    LinkText { get; set; }
		}
	
		#endregion
	
		#region ReportAuditTrendScore
		
		public partial class SpReportAuditTrendScoreResult
		{
			/// <summary>
			/// Trend row with two scores side by side, auditscore and trendscoringauditscore, both
			/// double? and set independently.
			/// </summary>
			public System.Guid auditid { get; set; }
			public System.Nullable<System.DateTime> submitdatetime { get; set; }
			public System.Nullable<double> auditscore { get; set; }
			public System.Nullable<double> trendscoringauditscore { get; set; }
			/// <summary>
			/// Interval is int? with no unit stated here.
			/// </summary>
			public System.Nullable<int> Interval { get; set; }
			public System.Nullable<int> sectionorder { get; set; }
			public string    sectionname { get; set; }
			public System.Nullable<int> questionorder { get; set; }
			public string    questiontext { get; set; }
			public System.Nullable<double> weighting { get; set; }
			public string    TextValue { get; set; }
			public System.Nullable<double> NumericValue { get; set; }
			/// <summary>
			/// trendscoringenabled is bool?, so it has three states; row.trendscoringenabled ==
			/// true treats null as false, while row.trendscoringenabled.Value throws
			/// InvalidOperationException on null.
			/// </summary>
			public System.Nullable<bool> trendscoringenabled { get; set; }
			/// <summary>
			/// The nine colour members form three groups of Red, Green and Blue, each int? on its
			/// own, so a group can be partly null; System.Drawing.Color.FromArgb throws outside 0
			/// to 255, and nothing here limits the values.
			/// </summary>
			public System.Nullable<int> BackRed { get; set; }
			public System.Nullable<int> BackGreen { get; set; }
			public System.Nullable<int> BackBlue { get; set; }
			public System.Nullable<int> ScoreRed { get; set; }
			public System.Nullable<int> ScoreGreen { get; set; }
			public System.Nullable<int> ScoreBlue { get; set; }
			public System.Nullable<int> TrendScoreRed { get; set; }
			public System.Nullable<int> TrendScoreGreen { get; set; }
			public System.Nullable<int> TrendScoreBlue { get; set; }
		}
	
		#endregion
	
		#region ReportAuditsNotDone
		
		public partial class SpReportAuditsNotDoneResult
		{
			/// <summary>
			/// Every id in this row except RegionID is a plain Guid, so customer, form and site ids
			/// are always present while the region id may be absent.
			/// </summary>
			public System.Guid CustomerID { get; set; }
			public string    Customer { get; set; }
			public string    RegionName { get; set; }
			public string    SiteName { get; set; }
			public System.Guid FormID { get; set; }
			public string    FormDescription { get; set; }
			public System.Guid SiteID { get; set; }
			public System.Nullable<System.Guid> RegionID { get; set; }
		}
	
		#endregion
	
		#region ReportBulkFormCompletionReport
		
		public partial class SpReportBulkFormCompletionReportResult
		{
			/// <summary>
			/// Lowercase and PascalCase member names are mixed within this class (auditid,
			/// CustomerName), so code naming members must match each one exactly.
			/// </summary>
			public System.Guid auditid { get; set; }
			public string    description { get; set; }
			public System.Nullable<System.DateTime> submitdatetime { get; set; }
			public string    engineername { get; set; }
			public string    CustomerName { get; set; }
			public string    SiteName { get; set; }
		}
	
		#endregion
	
		#region ReportException
		
		public partial class SpReportExceptionResult
		{
			public string    CustomerName { get; set; }
			public string    SiteName { get; set; }
			public string    QuestionText { get; set; }
			/// <summary>
			/// Frequency is int?; LINQ Sum over int? skips nulls, so rows with 2, null and 3 total
			/// 5.
			/// </summary>
			public System.Nullable<int> Frequency { get; set; }
		}
	
		#endregion
	
		#region ReportFormAnswerExport
		
		public partial class SpReportFormAnswerExportResult
		{
			/// <summary>
			/// Widest of the answer-export rows: beyond the members of the all-question export it
			/// adds site location and code members, section repeat members, paired text/URI members
			/// and two flags.
			/// </summary>
			public System.Nullable<System.DateTime> submitdatetime { get; set; }
			public System.Nullable<System.Guid> customerid { get; set; }
			public System.Guid formid { get; set; }
			public System.Nullable<System.Guid> siteid { get; set; }
			public System.Nullable<bool> isscored { get; set; }
			public string    parentname { get; set; }
			public System.Nullable<double> weighting { get; set; }
			public System.Nullable<double> numericvalue { get; set; }
			public System.Nullable<double> maxvalue { get; set; }
			public System.Guid parentregionid { get; set; }
			public string    regionname { get; set; }
			public System.Guid childregionid { get; set; }
			public string    customername { get; set; }
			public string    sitename { get; set; }
			/// <summary>
			/// Location, SubLocation, SiteRefNo and SiteCode appear here and in the site-filter
			/// class; the Onpoint class has only the last two and the searchable class has none.
			/// </summary>
			public string    Location { get; set; }
			public string    SubLocation { get; set; }
			public string    SiteRefNo { get; set; }
			public string    SiteCode { get; set; }
			public string    engineername { get; set; }
			public string    SectionName { get; set; }
			public string    questiontext { get; set; }
			public string    textvalue { get; set; }
			public byte[]    ImageValue { get; set; }
			public string    BlobURI { get; set; }
			public System.Guid questionid { get; set; }
			public string    controltype { get; set; }
			public System.Nullable<int> SectionOrder { get; set; }
			/// <summary>
			/// AuditSectionID is a plain Guid, while RepeatSectionIndex and MaxRepeatSectionIndex
			/// are int?; with index 2 and max 3, 2 &lt; 3 shows more repeats follow, but if either
			/// is null a lifted comparison such as 2 &lt; null is false.
			/// </summary>
			public System.Guid AuditSectionID { get; set; }
			public System.Nullable<int> RepeatSectionIndex { get; set; }
			public string    RepeatTitle { get; set; }
			public System.Nullable<int> MaxRepeatSectionIndex { get; set; }
			public System.Nullable<int> QuestionOrder { get; set; }
			public System.Nullable<double> AuditScore { get; set; }
			/// <summary>
			/// Each note-like member (Notes, NextSteps, Reason, Photo, Priority, Comments) has a
			/// matching ...BlobURI string; the two are set separately, so one may be empty while
			/// the other is filled.
			/// </summary>
			public string    Notes { get; set; }
			public string    NotesBlobURI { get; set; }
			public string    NextSteps { get; set; }
			public string    NextStepsBlobURI { get; set; }
			public string    Reason { get; set; }
			public string    ReasonBlobURI { get; set; }
			public string    Photo { get; set; }
			public string    PhotoBlobURI { get; set; }
			public string    Priority { get; set; }
			public string    PriorityBlobURI { get; set; }
			public string    Comments { get; set; }
			public string    CommentsBlobURI { get; set; }
			/// <summary>
			/// IsHiddenOnReport and IsInternal are plain bools, so a row where they were never set
			/// reads false for both, the same as an explicit false.
			/// </summary>
			public bool      IsHiddenOnReport { get; set; }
			public bool      IsInternal { get; set; }
		}
	
		#endregion
	
		#region ReportFormAnswerExportOld
		
		public partial class SpReportFormAnswerExportOldResult
		{
			/// <summary>
			/// Narrower shape: compared with SpReportFormAnswerExportResult it has no isscored,
			/// weighting, numericvalue, maxvalue, site location members, AuditSectionID, repeat
			/// members, BlobURI pairs or flags.
			/// </summary>
			public System.Nullable<System.DateTime> submitdatetime { get; set; }
			public System.Nullable<System.Guid> customerid { get; set; }
			public System.Guid formid { get; set; }
			public System.Nullable<System.Guid> siteid { get; set; }
			public string    parentname { get; set; }
			public System.Guid parentregionid { get; set; }
			public string    regionname { get; set; }
			public System.Guid childregionid { get; set; }
			public string    customername { get; set; }
			public string    sitename { get; set; }
			public string    engineername { get; set; }
			public string    SectionName { get; set; }
			public string    questiontext { get; set; }
			public string    textvalue { get; set; }
			public byte[]    ImageValue { get; set; }
			public string    BlobURI { get; set; }
			public System.Guid questionid { get; set; }
			public string    controltype { get; set; }
			public System.Nullable<int> SectionOrder { get; set; }
			public System.Nullable<int> QuestionOrder { get; set; }
			public System.Nullable<double> AuditScore { get; set; }
			public string    Notes { get; set; }
			public string    NextSteps { get; set; }
		}
	
		#endregion
	
		#region ReportFormAnswerExportSiteFilter
		
		public partial class SpReportFormAnswerExportSiteFilterResult
		{
			/// <summary>
			/// Member for member the same list as SpReportFormAnswerExportResult, in the same
			/// order, yet a distinct type, so a change to one class does not carry over to the
			/// other.
			/// </summary>
			public System.Nullable<System.DateTime> submitdatetime { get; set; }
			public System.Nullable<System.Guid> customerid { get; set; }
			public System.Guid formid { get; set; }
			public System.Nullable<System.Guid> siteid { get; set; }
			public System.Nullable<bool> isscored { get; set; }
			public string    parentname { get; set; }
			public System.Nullable<double> weighting { get; set; }
			public System.Nullable<double> numericvalue { get; set; }
			public System.Nullable<double> maxvalue { get; set; }
			public System.Guid parentregionid { get; set; }
			public string    regionname { get; set; }
			public System.Guid childregionid { get; set; }
			public string    customername { get; set; }
			public string    sitename { get; set; }
			public string    Location { get; set; }
			public string    SubLocation { get; set; }
			public string    SiteRefNo { get; set; }
			public string    SiteCode { get; set; }
			public string    engineername { get; set; }
			public string    SectionName { get; set; }
			public string    questiontext { get; set; }
			public string    textvalue { get; set; }
			public byte[]    ImageValue { get; set; }
			public string    BlobURI { get; set; }
			public System.Guid questionid { get; set; }
			public string    controltype { get; set; }
			public System.Nullable<int> SectionOrder { get; set; }
			public System.Guid AuditSectionID { get; set; }
			public System.Nullable<int> RepeatSectionIndex { get; set; }
			public string    RepeatTitle { get; set; }
			public System.Nullable<int> MaxRepeatSectionIndex { get; set; }
			public System.Nullable<int> QuestionOrder { get; set; }
			public System.Nullable<double> AuditScore { get; set; }
			public string    Notes { get; set; }
			public string    NotesBlobURI { get; set; }
			public string    NextSteps { get; set; }
			public string    NextStepsBlobURI { get; set; }
			public string    Reason { get; set; }
			public string    ReasonBlobURI { get; set; }
			public string    Photo { get; set; }
			public string    PhotoBlobURI { get; set; }
			public string    Priority { get; set; }
			public string    PriorityBlobURI { get; set; }
			public string    Comments { get; set; }
			public string    CommentsBlobURI { get; set; }
			public bool      IsHiddenOnReport { get; set; }
			public bool      IsInternal { get; set; }
		}
	
		#endregion
	
		#region ReportFormAnswerExportReportOnpoint
		
		public partial class SpReportFormAnswerExportReportOnpointResult
		{
			/// <summary>
			/// Same as the site-filter shape except that Location and SubLocation are absent.
			/// </summary>
			public System.Nullable<System.DateTime> submitdatetime { get; set; }
			public System.Nullable<System.Guid> customerid { get; set; }
			public System.Guid formid { get; set; }
			public System.Nullable<System.Guid> siteid { get; set; }
			public System.Nullable<bool> isscored { get; set; }
			public string    parentname { get; set; }
			public System.Nullable<double> weighting { get; set; }
			public System.Nullable<double> numericvalue { get; set; }
			public System.Nullable<double> maxvalue { get; set; }
			public System.Guid parentregionid { get; set; }
			public string    regionname { get; set; }
			public System.Guid childregionid { get; set; }
			public string    customername { get; set; }
			public string    sitename { get; set; }
			public string    SiteRefNo { get; set; }
			public string    SiteCode { get; set; }
			public string    engineername { get; set; }
			public string    SectionName { get; set; }
			public string    questiontext { get; set; }
			public string    textvalue { get; set; }
			public byte[]    ImageValue { get; set; }
			public string    BlobURI { get; set; }
			public System.Guid questionid { get; set; }
			public string    controltype { get; set; }
			public System.Nullable<int> SectionOrder { get; set; }
			public System.Guid AuditSectionID { get; set; }
			public System.Nullable<int> RepeatSectionIndex { get; set; }
			public string    RepeatTitle { get; set; }
			public System.Nullable<int> MaxRepeatSectionIndex { get; set; }
			public System.Nullable<int> QuestionOrder { get; set; }
			public System.Nullable<double> AuditScore { get; set; }
			public string    Notes { get; set; }
			public string    NotesBlobURI { get; set; }
			public string    NextSteps { get; set; }
			public string    NextStepsBlobURI { get; set; }
			public string    Reason { get; set; }
			public string    ReasonBlobURI { get; set; }
			public string    Photo { get; set; }
			public string    PhotoBlobURI { get; set; }
			public string    Priority { get; set; }
			public string    PriorityBlobURI { get; set; }
			public string    Comments { get; set; }
			public string    CommentsBlobURI { get; set; }
			public bool      IsHiddenOnReport { get; set; }
			public bool      IsInternal { get; set; }
		}
	
		#endregion
	
		#region ReportFormAnswerExportSearchable
		
		public partial class SpReportFormAnswerExportSearchableResult
		{
			/// <summary>
			/// Same as the Onpoint shape except that SiteRefNo and SiteCode are absent too.
			/// </summary>
			public System.Nullable<System.DateTime> submitdatetime { get; set; }
			public System.Nullable<System.Guid> customerid { get; set; }
			public System.Guid formid { get; set; }
			public System.Nullable<System.Guid> siteid { get; set; }
			public System.Nullable<bool> isscored { get; set; }
			public string    parentname { get; set; }
			public System.Nullable<double> weighting { get; set; }
			public System.Nullable<double> numericvalue { get; set; }
			public System.Nullable<double> maxvalue { get; set; }
			public System.Guid parentregionid { get; set; }
			public string    regionname { get; set; }
			public System.Guid childregionid { get; set; }
			public string    customername { get; set; }
			public string    sitename { get; set; }
			public string    engineername { get; set; }
			public string    SectionName { get; set; }
			public string    questiontext { get; set; }
			public string    textvalue { get; set; }
			public byte[]    ImageValue { get; set; }
			public string    BlobURI { get; set; }
			public System.Guid questionid { get; set; }
			public string    controltype { get; set; }
			public System.Nullable<int> SectionOrder { get; set; }
			public System.Guid AuditSectionID { get; set; }
			public System.Nullable<int> RepeatSectionIndex { get; set; }
			public string    RepeatTitle { get; set; }
			public System.Nullable<int> MaxRepeatSectionIndex { get; set; }
			public System.Nullable<int> QuestionOrder { get; set; }
			public System.Nullable<double> AuditScore { get; set; }
			public string    Notes { get; set; }
			public string    NotesBlobURI { get; set; }
			public string    NextSteps { get; set; }
			public string    NextStepsBlobURI { get; set; }
			public string    Reason { get; set; }
			public string    ReasonBlobURI { get; set; }
			public string    Photo { get; set; }
			public string    PhotoBlobURI { get; set; }
			public string    Priority { get; set; }
			public string    PriorityBlobURI { get; set; }
			public string    Comments { get; set; }
			public string    CommentsBlobURI { get; set; }
			public bool      IsHiddenOnReport { get; set; }
			public bool      IsInternal { get; set; }
		}
	
		#endregion
	
		#region ReportFormQuestionPerformanceReport
		
		public partial class SpReportFormQuestionPerformanceReportResult
		{
			public string    FormDescription { get; set; }
			public string    SectionName { get; set; }
			public System.Nullable<int> SectionOrder { get; set; }
			/// <summary>
			/// QuestionID is a plain Guid here while CustomerID, SiteID and RegionID are nullable,
			/// so only the question key is sure to be set.
			/// </summary>
			public System.Guid QuestionID { get; set; }
			public string    QuestionText { get; set; }
			public System.Nullable<int> QuestionOrder { get; set; }
			public string    TextValue { get; set; }
			/// <summary>
			/// AnswerCount is int?; adding counts with + gives null if any operand is null, so 4 +
			/// null is null, unlike LINQ Sum, which skips nulls.
			/// </summary>
			public System.Nullable<int> AnswerCount { get; set; }
			public string    CustomerName { get; set; }
			public System.Nullable<System.Guid> CustomerID { get; set; }
			public string    SiteName { get; set; }
			public System.Nullable<System.Guid> SiteID { get; set; }
			public System.Nullable<System.Guid> RegionID { get; set; }
		}
	
		#endregion
	
		#region ReportFormSectionQuestionPerformance
		
		public partial class SpReportFormSectionQuestionPerformanceResult
		{
			/// <summary>
			/// AuditID is nullable in this class, but AuditQuestionID below is a plain Guid.
			/// </summary>
			public System.Nullable<System.Guid> AuditID { get; set; }
			public string    ParentName { get; set; }
			public string    RegionName { get; set; }
			public string    CustomerName { get; set; }
			public string    SiteName { get; set; }
			public string    EngineerName { get; set; }
			public System.Nullable<System.DateTime> SubmitDateTime { get; set; }
			public string    FormDescription { get; set; }
			public string    SectionName { get; set; }
			public System.Nullable<int> SectionOrder { get; set; }
			public string    QuestionText { get; set; }
			public System.Nullable<int> QuestionOrder { get; set; }
			public string    TypeName { get; set; }
			public string    TextValue { get; set; }
			public System.Guid AuditQuestionID { get; set; }
			/// <summary>
			/// NumericValue, MaxValue and Weighting are double?; a product such as 2.0 * 0.5 = 1.0
			/// becomes null if any factor is null.
			/// </summary>
			public System.Nullable<double> NumericValue { get; set; }
			public System.Nullable<double> MaxValue { get; set; }
			public System.Nullable<double> Weighting { get; set; }
			/// <summary>
			/// IsNAValue is int?, not bool, so it can hold values beyond 0 and 1; a test such as
			/// IsNAValue == 1 is false for null, for 0 and for any other number.
			/// </summary>
			public System.Nullable<int> IsNAValue { get; set; }
		}
	
		#endregion
	
		#region ReportJobDataExport
		
		public partial class SpReportJobDataExportResult
		{
			/// <summary>
			/// Job export row in which the dates StartDate, CompleteDate, CreateDate, EndDate and
			/// ArrivalDate are strings, so they sort and compare as text and must be parsed before
			/// any date arithmetic.
			/// </summary>
			public string    PDAUserName { get; set; }
			public System.Nullable<System.Guid> EngineerID { get; set; }
			public string    EngineerName { get; set; }
			/// <summary>
			/// JobID is a string, so "100" sorts before "99".
			/// </summary>
			public string    JobID { get; set; }
			public string    JobTypeDescription { get; set; }
			public System.Nullable<int> JobPriority { get; set; }
			/// <summary>
			/// JobStatusID is a plain int next to the text JobStatus; the two are set separately
			/// and nothing here keeps them in step.
			/// </summary>
			public int       JobStatusID { get; set; }
			public string    JobStatus { get; set; }
			public string    JobDescription { get; set; }
			public string    Address { get; set; }
			public string    Postcode { get; set; }
			public string    StartDate { get; set; }
			public string    CompleteDate { get; set; }
			public string    CreateDate { get; set; }
			public string    CreateName { get; set; }
			public string    ContactName { get; set; }
			public string    Tel { get; set; }
			public string    Email { get; set; }
			public System.Guid SiteID { get; set; }
			public string    SiteCode { get; set; }
			public string    SiteName { get; set; }
			public System.Guid CustomerID { get; set; }
			public string    CustomerCode { get; set; }
			public string    CustomerName { get; set; }
			public string    EndDate { get; set; }
			public string    ClientRefNo { get; set; }
			public string    ClientPO { get; set; }
			public string    OfficeNotes { get; set; }
			public string    CompletionNotes { get; set; }
			public string    ArrivalDate { get; set; }
			/// <summary>
			/// The two totals are decimal?, which holds base-10 values exactly, so 0.1 + 0.2 equals
			/// 0.3, unlike the double members used for scores in other rows.
			/// </summary>
			public System.Nullable<decimal> TotalCustomerCost { get; set; }
			public System.Nullable<decimal> TotalTradeCost { get; set; }
			public System.Nullable<bool> SiteEnabled { get; set; }
			/// <summary>
			/// ParentRegionID and ChildRegionID are plain Guids, so every row of this shape carries
			/// both region ids.
			/// </summary>
			public System.Guid ParentRegionID { get; set; }
			public string    ParentRegionName { get; set; }
			public System.Guid ChildRegionID { get; set; }
			public string    ChildRegionName { get; set; }
		}
	
		#endregion
	
		#region ReportJobDataExport20160617
		
		public partial class SpReportJobDataExport20160617Result
		{
			/// <summary>
			/// Same members as SpReportJobDataExportResult minus ClientPO, OfficeNotes and
			/// CompletionNotes.
			/// </summary>
			public string    PDAUserName { get; set; }
			public System.Nullable<System.Guid> EngineerID { get; set; }
			public string    EngineerName { get; set; }
			public string    JobID { get; set; }
			public string    JobTypeDescription { get; set; }
			public System.Nullable<int> JobPriority { get; set; }
			public int       JobStatusID { get; set; }
			public string    JobStatus { get; set; }
			public string    JobDescription { get; set; }
			public string    Address { get; set; }
			public string    Postcode { get; set; }
			public string    StartDate { get; set; }
			public string    CompleteDate { get; set; }
			public string    CreateDate { get; set; }
			public string    CreateName { get; set; }
			public string    ContactName { get; set; }
			public string    Tel { get; set; }
			public string    Email { get; set; }
			public System.Guid SiteID { get; set; }
			public string    SiteCode { get; set; }
			public string    SiteName { get; set; }
			public System.Guid CustomerID { get; set; }
			public string    CustomerCode { get; set; }
			public string    CustomerName { get; set; }
			public string    EndDate { get; set; }
			public string    ClientRefNo { get; set; }
			public string    ArrivalDate { get; set; }
			public System.Nullable<decimal> TotalCustomerCost { get; set; }
			public System.Nullable<decimal> TotalTradeCost { get; set; }
			public System.Nullable<bool> SiteEnabled { get; set; }
			public System.Guid ParentRegionID { get; set; }
			public string    ParentRegionName { get; set; }
			public System.Guid ChildRegionID { get; set; }
			public string    ChildRegionName { get; set; }
		}
	
		#endregion
	
		#region ReportJobDataExport5400
		
		public partial class SpReportJobDataExport5400Result
		{
			/// <summary>
			/// Same as the class above minus the four region members, so this shape carries no
			/// region data at all.
			/// </summary>
			public string    PDAUserName { get; set; }
			public System.Nullable<System.Guid> EngineerID { get; set; }
			public string    EngineerName { get; set; }
			public string    JobID { get; set; }
			public string    JobTypeDescription { get; set; }
			public System.Nullable<int> JobPriority { get; set; }
			public int       JobStatusID { get; set; }
			public string    JobStatus { get; set; }
			public string    JobDescription { get; set; }
			public string    Address { get; set; }
			public string    Postcode { get; set; }
			public string    StartDate { get; set; }
			public string    CompleteDate { get; set; }
			public string    CreateDate { get; set; }
			public string    CreateName { get; set; }
			public string    ContactName { get; set; }
			public string    Tel { get; set; }
			public string    Email { get; set; }
			public System.Guid SiteID { get; set; }
			public string    SiteCode { get; set; }
			public string    SiteName { get; set; }
			public System.Guid CustomerID { get; set; }
			public string    CustomerCode { get; set; }
			public string    CustomerName { get; set; }
			public string    EndDate { get; set; }
			public string    ClientRefNo { get; set; }
			public string    ArrivalDate { get; set; }
			public System.Nullable<decimal> TotalCustomerCost { get; set; }
			public System.Nullable<decimal> TotalTradeCost { get; set; }
			public System.Nullable<bool> SiteEnabled { get; set; }
		}
	
		#endregion
	
		#region ReportMachineLifetime
		
		public partial class SpReportMachineLifetimeResult
		{
			/// <summary>
			/// RowNo is long?, wider than the int members elsewhere; an unchecked cast to int wraps
			/// any value above 2,147,483,647.
			/// </summary>
			public System.Nullable<long> RowNo { get; set; }
			public string    JobID { get; set; }
			/// <summary>
			/// JobID, JobTaskID and JobTaskAssetID are all strings, so joining rows on them
			/// compares text exactly, including case and spaces.
			/// </summary>
			public string    JobTaskID { get; set; }
			public string    JobTaskAssetID { get; set; }
			public string    ModelName { get; set; }
			public string    SerialNumber { get; set; }
			public string    AssetNumber { get; set; }
			public string    AssetDescription { get; set; }
			public string    StartDate { get; set; }
			public string    CompleteDate { get; set; }
			public string    ClientRefNo { get; set; }
			public string    JobDescription { get; set; }
			public string    JobAddress { get; set; }
			public string    JobPostCode { get; set; }
			/// <summary>
			/// The row carries two address and postcode pairs, one under Job and one under Site;
			/// they are separate members and may differ.
			/// </summary>
			public string    SiteAddress { get; set; }
			public string    SitePostCode { get; set; }
			public string    SiteCode { get; set; }
			public string    EngineerName { get; set; }
		}
	
		#endregion
	
		#region ReportParameterCustomer
		
		public partial class SpReportParameterCustomerResult
		{
			/// <summary>
			/// Both members are non-nullable value or reference types; CustomerID is a plain Guid,
			/// so every row of this shape has a customer id.
			/// </summary>
			public System.Guid CustomerID { get; set; }
			public string    CustomerName { get; set; }
		}
	
		#endregion
	
		#region ReportParameterForm
		
		public partial class SpReportParameterFormResult
		{
			public System.Guid FormID { get; set; }
			public string    FormCustomer { get; set; }
			/// <summary>
			/// FormID is a plain Guid while CustomerID is nullable, so a form row may carry no
			/// customer.
			/// </summary>
			public System.Nullable<System.Guid> CustomerID { get; set; }
		}
	
		#endregion
	
		#region ReportParameterRegionChild
		
		public partial class SpReportParameterRegionChildResult
		{
			public System.Guid RegionID { get; set; }
			public string    RegionName { get; set; }
			/// <summary>
			/// ROrder is a string, so ordering by it compares characters: "10" sorts before "2",
			/// and numeric order needs a parse first.
			/// </summary>
			public string    ROrder { get; set; }
		}
	
		#endregion
	
		#region ReportParameterRegionParent
		
		public partial class SpReportParameterRegionParentResult
		{
			/// <summary>
			/// ParentRegionID here and RegionID in the child class are both plain Guids; nothing in
			/// these two classes links a child row to its parent.
			/// </summary>
			public System.Guid ParentRegionID { get; set; }
			public string    ParentName { get; set; }
			/// <summary>
			/// PROrder is text like ROrder above and orders character by character in the same way.
			/// </summary>
			public string    PROrder { get; set; }
		}
	
		#endregion
	
	}
}
