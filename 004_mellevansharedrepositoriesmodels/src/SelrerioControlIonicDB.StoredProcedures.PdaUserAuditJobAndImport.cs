/*
 * Runs per-user lookups and describes stored-procedure result rows for a SelrerioControlIonicDB
 * connection through LinqToDB. Five extension methods each call one stored procedure with a single
 * NVarChar @pdauserid parameter. QueryProc maps the returned rows onto an existing entity type:
 * Customer, Location, SiteFormAuditInterval, Site or SLA. The nested classes are result shapes:
 * plain get/set property bags that LinqToDB fills by matching column names to property names,
 * since only two of their properties carry a Column attribute. Nothing here keeps state, so each
 * call depends only on the connection and the user id passed in.
 */
namespace mellevan.shared.repositories.models
{
	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;

	using LinqToDB;
	using LinqToDB.Data;

	public static partial class SelrerioControlIonicDBStoredProcedures
	{
		#region WebAPI_sp_GetCustomersForPDAUserID

		/// <param name="pdauserid">Parameter name: @pdauserid.</param>
		/// <returns>Customer.</returns>
		public static IEnumerable<Customer> WebAPISpGetCustomersForPDAUserID(this SelrerioControlIonicDB dataConnection, string pdauserid)
		{
			// QueryProc sends the bracketed schema-qualified name as a stored-procedure command,
			// and the string goes out as an NVarChar @pdauserid parameter. A change to the
			// procedure's parameter name or type must be made here as well, and the procedure's
			// columns must match Customer's mapped members.
			return dataConnection.QueryProc<Customer>("[dbo].[WebAPI_sp_GetCustomersForPDAUserID]"
				, new DataParameter("@pdauserid", pdauserid, LinqToDB.DataType.NVarChar)
			);
		}

		#endregion

		#region WebAPI_sp_GetLocationsForPDAUserID

		/// <param name="pdauserid">Parameter name: @pdauserid.</param>
		/// <returns>Location by WebAPISpGetLocationsForPDAUserID.</returns>
		public static IEnumerable<Location> WebAPISpGetLocationsForPDAUserID(this SelrerioControlIonicDB dataConnection, string pdauserid)
		{
			// This follows the same pattern as the customer lookup, with only the procedure name
			// and the row type changed. The columns returned by WebAPI_sp_GetLocationsForPDAUserID
			// must therefore line up with Location's mapped members.
			return dataConnection.QueryProc<Location>("[dbo].[WebAPI_sp_GetLocationsForPDAUserID]"
				, new DataParameter("@pdauserid", pdauserid, LinqToDB.DataType.NVarChar)
			);
		}

		#endregion

		#region WebAPI_sp_GetSiteFormAuditIntervalsForPDAUserID

		/// <param name="pdauserid">Parameter name: @pdauserid.</param>
		/// <returns>SiteFormAuditInterval.</returns>
		public static IEnumerable<SiteFormAuditInterval> WebAPISpGetSiteFormAuditIntervalsForPDAUserID(this SelrerioControlIonicDB dataConnection, string pdauserid)
		{
			// Each row is materialised as a SiteFormAuditInterval entity. A procedure column with
			// no matching member on that type is not mapped to anything.
			return dataConnection.QueryProc<SiteFormAuditInterval>("[dbo].[WebAPI_sp_GetSiteFormAuditIntervalsForPDAUserID]"
				, new DataParameter("@pdauserid", pdauserid, LinqToDB.DataType.NVarChar)
			);
		}

		#endregion

		#region WebAPI_sp_GetSitesForPDAUserID

		/// <param name="pdauserid">Parameter name: @pdauserid.</param>
		/// <returns>Site.</returns>
		public static IEnumerable<Site> WebAPISpGetSitesForPDAUserID(this SelrerioControlIonicDB dataConnection, string pdauserid)
		{
			// This uses the same user id parameter as the other four lookups. Calling all five
			// with one id gives the customers, locations, audit intervals, sites and SLAs returned
			// for that user.
			return dataConnection.QueryProc<Site>("[dbo].[WebAPI_sp_GetSitesForPDAUserID]"
				, new DataParameter("@pdauserid", pdauserid, LinqToDB.DataType.NVarChar)
			);
		}

		#endregion

		#region WebAPI_sp_GetSLAsForPDAUserID

		/// <param name="pdauserid">Parameter name: @pdauserid.</param>
		/// <returns>SLA.</returns>
		public static IEnumerable<SLA> WebAPISpGetSLAsForPDAUserID(this SelrerioControlIonicDB dataConnection, string pdauserid)
		{
			// This is the last of the per-user lookups. The parameter is declared as NVarChar, so
			// it matches an nvarchar @pdauserid on the procedure side.
			return dataConnection.QueryProc<SLA>("[dbo].[WebAPI_sp_GetSLAsForPDAUserID]"
				, new DataParameter("@pdauserid", pdauserid, LinqToDB.DataType.NVarChar)
			);
		}

		#endregion

		#region sp_OnwardCreateJob7DaysLater

		/// <summary>
		/// This is the result row for sp_OnwardCreateJob7DaysLater, which holds a single Guid. The
		/// Guid is nullable, so a NULL in the result reads as null rather than as Guid.Empty.
		/// </summary>
		public class SpOnwardCreateJob7DaysLaterResult
		{
			[LinqToDB.Mapping.Column(Name="")]
			public System.Guid? Column1 { get; set; }
		}
		#endregion

		#region sp_ReportFormCompletionReportSectionScores

		/// <summary>
		/// These are section-level score rows. Nearly every member is nullable, so NULL columns
		/// arrive as null. ColourCode is a plain int and cannot hold null.
		/// </summary>
		public class SpReportFormCompletionReportSectionScoresResult
		{
			public System.Guid? AuditSectionID { get; set; }
			public int? RepeatSectionIndex { get; set; }
			public string RepeatTitle { get; set; }
			public int? MaxRepeatSectionIndex { get; set; }
			public int? sectionorder { get; set; }
			public string SectionName { get; set; }
			public double? Maximum { get; set; }
			public double? Actual { get; set; }
			public double? PercentScore { get; set; }
			public int ColourCode { get; set; }
			/// <summary>
			/// red, green and blue are three separate nullable int columns. Each can be null
			/// independently of the other two and of ColourCode.
			/// </summary>
			public int? red { get; set; }
			public int? green { get; set; }
			public int? blue { get; set; }
			public double? DenominatorScore { get; set; }
			public int? ScoreDPs { get; set; }
			public string ScoreDenominatorUnit { get; set; }
		}
		#endregion

		#region sp_AddZone

		/// <summary>
		/// The single nullable int is named Id, so the procedure's result column must carry that
		/// name for name-based mapping to fill it.
		/// </summary>
		public class AddZoneResult
        {
			public int? Id { get; set; }
		}
		#endregion

		#region sp_MvcGetCustomerIDsForWebUserID

		/// <summary>
		/// CustomerID is a non-nullable Guid, so every row is expected to carry a value in that
		/// column.
		/// </summary>
		public class MvcSpGetCustomerIDsForWebUserIDResult
        {
			public System.Guid CustomerID { get; set; }
		}
		#endregion

		#region sp_MvcGetCustomerSitesForWebUser

		/// <summary>
		/// SiteID and CustomerID are non-nullable Guids, while DepotID and the other references are
		/// nullable. DepotName is returned as text alongside DepotID.
		/// </summary>
		public class MvcSpGetCustomerSitesForWebUserResult
        {
			public System.Guid SiteID { get; set; }
			public System.Guid CustomerID { get; set; }
			public string Address { get; set; }
			public string PostCode { get; set; }
			public string ContactName { get; set; }
			public string ContactTel { get; set; }
			public string ContactEmail { get; set; }
			public bool? Enabled { get; set; }
			public string SiteName { get; set; }
			public string Code { get; set; }
			public string Address1 { get; set; }
			public string Address2 { get; set; }
			public string Address3 { get; set; }
			public double? Latitude { get; set; }
			public double? Longitude { get; set; }
			public System.Guid? DepotID { get; set; }
			public bool? NotifyOnJobSchedule { get; set; }
			public System.Guid? SiteTypeID { get; set; }
			public bool? NotifyOnJobLate { get; set; }
			public bool? NotifyOnJobRejected { get; set; }
			public string SiteRefNo { get; set; }
			public bool? RecodeEnabled { get; set; }
			public System.Guid? MediaID { get; set; }
			public System.Guid? CountryID { get; set; }
			public string DepotName { get; set; }
		}
		#endregion

		#region sp_MvcGetPDAUserIDsForWebUserID

		/// <summary>
		/// pdauserid is a string, the same type the five lookup methods above take. These values
		/// can therefore be passed straight to them.
		/// </summary>
		public class MvcSpGetPDAUserIDsForWebUserIDResult
        {
			public string pdauserid { get; set; }
		}
		#endregion

		#region sp_MvcGetSiteIDsForWebUserID

		/// <summary>
		/// This shape holds a single non-nullable Guid. The lowercase property name means the
		/// procedure's column must match it by name.
		/// </summary>
		public class MvcSpGetSiteIDsForWebUserIDResult
        {
			public System.Guid siteid { get; set; }
		}
		#endregion

		#region sp_AuditQuestionScoreAvgByForm

		/// <summary>
		/// These are per-question averages for a form. Score, Maximum and QuestionSetPercentage are
		/// nullable doubles, and Number is a nullable int.
		/// </summary>
		public class SpAuditQuestionScoreAvgByFormResult
		{
			public System.Guid? FormID { get; set; }
			public System.Guid? QuestionID { get; set; }
			public string QuestionText { get; set; }
			public double? Score { get; set; }
			public double? Maximum { get; set; }
			public double? QuestionSetPercentage { get; set; }
			public int? Number { get; set; }
		}
		#endregion

		#region sp_AuditQuestionScoreAvgByFormOld

		/// <summary>
		/// This class has the same members and types as SpAuditQuestionScoreAvgByFormResult but is
		/// a separate class. A change to one shape is not carried over to the other.
		/// </summary>
		public class SpAuditQuestionScoreAvgByFormOldResult
        {
			public System.Guid? FormID { get; set; }
			public System.Guid? QuestionID { get; set; }
			public string QuestionText { get; set; }
			public double? Score { get; set; }
			public double? Maximum { get; set; }
			public double? QuestionSetPercentage { get; set; }
			public int? Number { get; set; }
		}
		#endregion

		#region sp_AuditScorebyCustomerForm

		/// <summary>
		/// These are per-customer and per-form averages. Both ids are nullable Guids, so a row may
		/// lack either one.
		/// </summary>
		public class SpAuditScorebyCustomerFormResult
        {
			public System.Guid? CustomerID { get; set; }
			public string CustomerName { get; set; }
			public System.Guid? FormID { get; set; }
			public string FormName { get; set; }
			public double? AverageScore { get; set; }
			public int? Number { get; set; }
		}
		#endregion

		#region sp_AuditScorebyCustomerFormOld

		/// <summary>
		/// The members match SpAuditScorebyCustomerFormResult exactly, but the two classes are
		/// independent types and cannot be assigned to each other.
		/// </summary>
		public class SpAuditScorebyCustomerFormOldResult
        {
			public System.Guid? CustomerID { get; set; }
			public string CustomerName { get; set; }
			public System.Guid? FormID { get; set; }
			public string FormName { get; set; }
			public double? AverageScore { get; set; }
			public int? Number { get; set; }
		}
		#endregion

		#region sp_AuditScorebySiteForm

		/// <summary>
		/// This is the site-level counterpart of the customer/form averages, and it adds SiteID and
		/// SiteName. All members except the strings are nullable.
		/// </summary>
		public class SpAuditScorebySiteFormResult
        {
			public System.Guid? SiteID { get; set; }
			public System.Guid? FormID { get; set; }
			public string FormName { get; set; }
			public System.Guid? CustomerID { get; set; }
			public string SiteName { get; set; }
			public double? AverageScore { get; set; }
			public int? Number { get; set; }
		}
		#endregion

		#region sp_AuditScorebySiteFormOld

		/// <summary>
		/// This class mirrors SpAuditScorebySiteFormResult member for member. Its rows map the same
		/// way but produce a distinct type.
		/// </summary>
		public class SpAuditScorebySiteFormOldResult
        {
			public System.Guid? SiteID { get; set; }
			public System.Guid? FormID { get; set; }
			public string FormName { get; set; }
			public System.Guid? CustomerID { get; set; }
			public string SiteName { get; set; }
			public double? AverageScore { get; set; }
			public int? Number { get; set; }
		}
		#endregion

		#region sp_AuditScoreInBins

		/// <summary>
		/// Each row pairs a bin label with a count. BinCount is nullable, so a NULL count stays
		/// null rather than becoming zero.
		/// </summary>
		public class SpAuditScoreInBinsResult
        {
			public string BinName { get; set; }
			public int? BinCount { get; set; }
		}
		#endregion

		#region sp_AuditScoreInBinsOld

		/// <summary>
		/// This class is identical in shape to SpAuditScoreInBinsResult but declared separately.
		/// </summary>
		public class SpAuditScoreInBinsOldResult
        {
			public string BinName { get; set; }
			public int? BinCount { get; set; }
		}
		#endregion

		#region sp_AuditScoreInBinsDynamic

		/// <summary>
		/// This is a third copy of the BinName/BinCount shape, kept as its own type for
		/// sp_AuditScoreInBinsDynamic.
		/// </summary>
		public class SpAuditScoreInBinsDynamicResult
        {
			public string BinName { get; set; }
			public int? BinCount { get; set; }
		}
		#endregion

		#region sp_ChurnZero_GetDaily

		/// <summary>
		/// Every field except quantity is a string, including eventDate. Any date parsing or
		/// formatting is left to whoever consumes these rows.
		/// </summary>
		public class SpChurnZeroGetDailyResult
        {
			public string accountExternalId { get; set; }
			public string contactExternalId { get; set; }
			public string eventName { get; set; }
			public string eventDate { get; set; }
			public string description { get; set; }
			public int? quantity { get; set; }
		}
		#endregion

		#region sp_ChurnZero_GetWeekly

		/// <summary>
		/// This class has the same six members and types as SpChurnZeroGetDailyResult, declared
		/// separately for the weekly procedure.
		/// </summary>
		public class SpChurnZeroGetWeeklyResult
        {
			public string accountExternalId { get; set; }
			public string contactExternalId { get; set; }
			public string eventName { get; set; }
			public string eventDate { get; set; }
			public string description { get; set; }
			public int? quantity { get; set; }
		}
		#endregion

		#region sp_FormAnswerExportReportByRegion

		/// <summary>
		/// This is a wide per-answer export row. formid, childregionid, questionid and
		/// AuditSectionID are non-nullable Guids, while customerid and siteid are nullable.
		/// parentname is an int? and parentregionid is a string, so the region fields are not
		/// interchangeable types.
		/// </summary>
		public class SpFormAnswerExportReportByRegionResult
        {
			public DateTime? submitdatetime { get; set; }
			public Guid? customerid { get; set; }
			public System.Guid formid { get; set; }
			public Guid? siteid { get; set; }
			public bool? isscored { get; set; }
			public int? parentname { get; set; }
			public double? weighting { get; set; }
			public double? numericvalue { get; set; }
			public double? maxvalue { get; set; }
			public string parentregionid { get; set; }
			public string regionname { get; set; }
			public System.Guid childregionid { get; set; }
			public string customername { get; set; }
			public string sitename { get; set; }
			public string engineername { get; set; }
			public string SectionName { get; set; }
			public string questiontext { get; set; }
			public string textvalue { get; set; }
			/// <summary>
			/// An answer can carry inline image bytes in ImageValue as well as a BlobURI string.
			/// Both are reference types and may be null.
			/// </summary>
			public byte[] ImageValue { get; set; }
			public string BlobURI { get; set; }
			public System.Guid questionid { get; set; }
			public string controltype { get; set; }
			public int? SectionOrder { get; set; }
			public System.Guid AuditSectionID { get; set; }
			public int? RepeatSectionIndex { get; set; }
			public string RepeatTitle { get; set; }
			public int? MaxRepeatSectionIndex { get; set; }
			public int? QuestionOrder { get; set; }
			public double? AuditScore { get; set; }
			public string Notes { get; set; }
			/// <summary>
			/// Each text field from Notes to Comments is paired with a matching BlobURI string. The
			/// two members of a pair map from separate columns.
			/// </summary>
			public string NotesBlobURI { get; set; }
			public string NextSteps { get; set; }
			public string NextStepsBlobURI { get; set; }
			public string Reason { get; set; }
			public string ReasonBlobURI { get; set; }
			public string Photo { get; set; }
			public string PhotoBlobURI { get; set; }
			public string Priority { get; set; }
			public string PriorityBlobURI { get; set; }
			public string Comments { get; set; }
			public string CommentsBlobURI { get; set; }
			/// <summary>
			/// IsHiddenOnReport and IsInternal are plain bools and cannot hold null.
			/// </summary>
			public bool IsHiddenOnReport { get; set; }
			public bool IsInternal { get; set; }
		}
		#endregion

		#region sp_GetAudits

		/// <summary>
		/// This is the current audit listing row. Signatures arrive both as byte arrays and as
		/// BlobURI strings. IsScored is a non-nullable bool here but an int? in the two older audit
		/// shapes, so code moving values between them must convert.
		/// </summary>
		public class SpGetAuditsResult
        {
			public System.Guid AuditID { get; set; }
			public double? AuditScore { get; set; }
			public string CustomerName { get; set; }
			public string Description { get; set; }
			public string EngineerName { get; set; }
			public string ExternalSignatureName { get; set; }
			/// <summary>
			/// ExternalSignature and InternalSignature hold raw bytes from the result set. Their
			/// BlobURI counterparts at the end of the class are separate string columns.
			/// </summary>
			public byte[] ExternalSignature { get; set; }
			public string InternalSignatureName { get; set; }
			public byte[] InternalSignature { get; set; }
			public string LocationName { get; set; }
			public string SubLocationName { get; set; }
			public string SiteName { get; set; }
			public DateTime? SubmitDateTime { get; set; }
			public string FormCompletitionURL { get; set; }
			public DateTime? StartDateTime { get; set; }
			public string DocumentNumber { get; set; }
			public System.Guid? FormID { get; set; }
			public bool IsScored { get; set; }
			public Guid? SiteID { get; set; }
			public string SiteCode { get; set; }
			public Guid? JobID { get; set; }
			public string jobNumber { get; set; }
			public string jobTypeName { get; set; }
			public string jobContractName { get; set; }
			public string jobStatus { get; set; }
			public string jobSLAName { get; set; }
			public string jobLocationName { get; set; }
			public string assetLocationName { get; set; }
			public string BoundaryName { get; set; }
			public bool? jobFormEnabled { get; set; }
			public string BoundaryColour { get; set; }
			public Guid? CompareDepot { get; set; }
			public string FormHeaderDefinition { get; set; }
			public string InternalSignatureBlobURI { get; set; }
			public string ExternalSignatureBlobURI { get; set; }
			/// <summary>
			/// The asset block, from Assetid to ManufacturerName, is all nullable or string-typed.
			/// An audit with no asset therefore maps without errors on those members.
			/// </summary>
			public Guid? Assetid { get; set; }
			public string AssetNumber { get; set; }
			public string SerialNumber { get; set; }
			public string AssetDescription { get; set; }
			public DateTime? WarrantyStartDate { get; set; }
			public DateTime? WarrantyEndDate { get; set; }
			public string AssetBarcode { get; set; }
			public string AssetBarcodeLocation { get; set; }
			public bool? AssetEnabled { get; set; }
			public string AssetNotes { get; set; }
			public string ModelName { get; set; }
			public string ManufacturerName { get; set; }
			public Guid? Locationid { get; set; }
		}

		#endregion

		#region sp_GetAudits_Old

		/// <summary>
		/// This is an older audit row shape with fewer columns. It has no LocationName, JobID,
		/// jobStatus or asset fields.
		/// </summary>
		public class SpGetAuditsOldResult
        {
			public System.Guid AuditID { get; set; }
			public double? AuditScore { get; set; }
			public string CustomerName { get; set; }
			public string Description { get; set; }
			public string EngineerName { get; set; }
			public string ExternalSignatureName { get; set; }
			public byte[] ExternalSignature { get; set; }
			public string InternalSignatureName { get; set; }
			public byte[] InternalSignature { get; set; }
			public string SiteName { get; set; }
			public DateTime? SubmitDateTime { get; set; }
			public string FormCompletitionURL { get; set; }
			public DateTime? StartDateTime { get; set; }
			public string DocumentNumber { get; set; }
			public System.Guid? FormID { get; set; }
			public int? IsScored { get; set; }
			public Guid? SiteID { get; set; }
			public string SiteCode { get; set; }
			public string jobNumber { get; set; }
			public string jobTypeName { get; set; }
			public string jobContractName { get; set; }
			public string jobSLAName { get; set; }
			public string jobLocationName { get; set; }
			public string BoundaryName { get; set; }
			public string BoundaryColour { get; set; }
			public Guid? CompareDepot { get; set; }
		}
		#endregion

		#region sp_GetAudits_Old_v2

		/// <summary>
		/// The members and types are the same as SpGetAuditsOldResult, declared as a separate
		/// class.
		/// </summary>
		public class SpGetAuditsOldv2Result
        {
			public System.Guid AuditID { get; set; }
			public double? AuditScore { get; set; }
			public string CustomerName { get; set; }
			public string Description { get; set; }
			public string EngineerName { get; set; }
			public string ExternalSignatureName { get; set; }
			public byte[] ExternalSignature { get; set; }
			public string InternalSignatureName { get; set; }
			public byte[] InternalSignature { get; set; }
			public string SiteName { get; set; }
			public DateTime? SubmitDateTime { get; set; }
			public string FormCompletitionURL { get; set; }
			public DateTime? StartDateTime { get; set; }
			public string DocumentNumber { get; set; }
			public System.Guid? FormID { get; set; }
			public int? IsScored { get; set; }
			public Guid? SiteID { get; set; }
			public string SiteCode { get; set; }
			public string jobNumber { get; set; }
			public string jobTypeName { get; set; }
			public string jobContractName { get; set; }
			public string jobSLAName { get; set; }
			public string jobLocationName { get; set; }
			public string BoundaryName { get; set; }
			public string BoundaryColour { get; set; }
			public Guid? CompareDepot { get; set; }
		}
		#endregion

		#region sp_GetCustomersInWebUserDepots

		/// <summary>
		/// This shape holds a single non-nullable Guid, one row per customer.
		/// </summary>
		public class SpGetCustomersInWebUserDepotsResult
        {
			public System.Guid CustomerID { get; set; }
		}
		#endregion

		#region sp_GetDepotEngineerDropDownListForWebUser

		/// <summary>
		/// active is a plain bool and engineerid is a non-nullable Guid. Only PlannerSortOrder may
		/// be null.
		/// </summary>
		public class SpGetDepotEngineerDropDownListForWebUserResult
        {
			public System.Guid engineerid { get; set; }
			public bool active { get; set; }
			public string engineerName { get; set; }
			public int? PlannerSortOrder { get; set; }
		}
		#endregion

		#region sp_GetDepotEngineerTeamsDropDownListForWebUser

		/// <summary>
		/// This is the team counterpart of the engineer list, with a non-nullable TeamID and a
		/// nullable PlannerSortOrder.
		/// </summary>
		public class SpGetDepotEngineerTeamsDropDownListForWebUserResult
        {
			public System.Guid TeamID { get; set; }
			public string TeamName { get; set; }
			public int? PlannerSortOrder { get; set; }
		}
		#endregion

		#region sp_GetDepotWebuserDropDownListForWebUser

		/// <summary>
		/// The Value/Text string pair matches the shape of
		/// SpGetQuoteAcceptRejectWebUsersWithEmailsResult.
		/// </summary>
		public class SpGetDepotWebuserDropDownListForWebUserResult
        {
			public string Value { get; set; }
			public string Text { get; set; }
		}
		#endregion

		#region sp_GetHKSchedule

		/// <summary>
		/// CompleteDate is a non-nullable DateTime, while StartDate and EndDate are nullable. JobID
		/// is nullable, but LocationID and SiteID are not.
		/// </summary>
		public class SpGetHKScheduleResult
        {
			public Guid? JobID { get; set; }
			public System.Guid LocationID { get; set; }
			public string Description { get; set; }
			public int? JobStatusID { get; set; }
			public DateTime? StartDate { get; set; }
			public DateTime? EndDate { get; set; }
			public DateTime CompleteDate { get; set; }
			public System.Guid SiteID { get; set; }
			public string TagScanned { get; set; }
		}
		#endregion

		#region sp_GetHKScheduleForDayIncNoTag

		/// <summary>
		/// This has the same nine members and types as SpGetHKScheduleResult.
		/// </summary>
		public class SpGetHKScheduleForDayIncNoTagResult
        {
			public Guid? JobID { get; set; }
			public System.Guid LocationID { get; set; }
			public string Description { get; set; }
			public int? JobStatusID { get; set; }
			public DateTime? StartDate { get; set; }
			public DateTime? EndDate { get; set; }
			public DateTime CompleteDate { get; set; }
			public System.Guid SiteID { get; set; }
			public string TagScanned { get; set; }
		}
		#endregion

		#region sp_GetHKScheduleForDayIncNoTag_pre_20181105

		/// <summary>
		/// This is a third copy of the HK schedule shape, with identical members.
		/// </summary>
		public class SpGetHKScheduleForDayIncNoTagPre20181105Result
        {
			public Guid? JobID { get; set; }
			public System.Guid LocationID { get; set; }
			public string Description { get; set; }
			public int? JobStatusID { get; set; }
			public DateTime? StartDate { get; set; }
			public DateTime? EndDate { get; set; }
			public DateTime CompleteDate { get; set; }
			public System.Guid SiteID { get; set; }
			public string TagScanned { get; set; }
		}
		#endregion

		#region sp_GetIncidents
		/// <summary>
		/// auditid is lowercase, and TimeNotified is typed as a string rather than a DateTime. Both
		/// must match the procedure's column names and types as they stand.
		/// </summary>
		public class SpGetIncidentsResult
        {
			public System.Guid auditid { get; set; }
			public string Description { get; set; }
			public string SiteName { get; set; }
			public DateTime? Started { get; set; }
			public DateTime? Completed { get; set; }
			public string Location { get; set; }
			public string TimeNotified { get; set; }
			public string NotifiedBy { get; set; }
			public string FloorDry { get; set; }
		}
		#endregion

		#region sp_GetJobEditAfterCompletionLogs

		/// <summary>
		/// Apart from the strings, every member is non-nullable, including DateTimeModified,
		/// EntityID and FieldID.
		/// </summary>
		public class SpGetJobEditAfterCompletionLogsResult
        {
			public System.Guid JobEditAfterCompletionLogID { get; set; }
			public string FieldName { get; set; }
			public string EntityType { get; set; }
			public string OldVal { get; set; }
			public string NewVal { get; set; }
			public DateTime DateTimeModified { get; set; }
			public System.Guid EntityID { get; set; }
			public int FieldID { get; set; }
			public string EditUser { get; set; }
		}
		#endregion

		#region sp_GetJobsForPlanner

		/// <summary>
		/// IsAllDay and InSLA are ints rather than bools, so callers test them numerically.
		/// EngineerID and LocationID are nullable, but JobID, CustomerID, SiteID, ContractID and
		/// SLAID are not.
		/// </summary>
		public class SpGetJobsForPlannerResult
        {
			public string Title { get; set; }
			public DateTime? Start { get; set; }
			public DateTime? End { get; set; }
			public int IsAllDay { get; set; }
			public string Description { get; set; }
			public string RecurrenceRule { get; set; }
			public string RecurrenceID { get; set; }
			public string RecurrenceException { get; set; }
			public System.Guid JobID { get; set; }
			public string ClientPO { get; set; }
			public Guid? EngineerID { get; set; }
			public int JobStatusID { get; set; }
			public int JobTypeID { get; set; }
			public System.Guid CustomerID { get; set; }
			public System.Guid SiteID { get; set; }
			public string OfficeNotes { get; set; }
			public System.Guid? LocationID { get; set; }
			public System.Guid ContractID { get; set; }
			public System.Guid SLAID { get; set; }
			public string EngineerName { get; set; }
			public int InSLA { get; set; }
			public string SiteName { get; set; }
			public string CustomerName { get; set; }
			public string ContractName { get; set; }
			public string Address1 { get; set; }
			public string Address2 { get; set; }
			public string Address3 { get; set; }
			public string Tel { get; set; }
			public string JobType { get; set; }
			public string JobStatus { get; set; }
			public string Email { get; set; }
			public string PostCode { get; set; }
			public int? Priority { get; set; }
			public bool? Notify { get; set; }
			public int? NotifyInterval { get; set; }
		}

		#endregion

		#region sp_GetJobsNearMe

		/// <summary>
		/// DistanceM is a nullable double alongside a non-nullable jobid. The start and end dates
		/// are both nullable.
		/// </summary>
		public class SpGetJobsNearMeResult
        {
			public double? DistanceM { get; set; }
			public DateTime? StartDate { get; set; }
			public DateTime? EndDate { get; set; }
			public System.Guid jobid { get; set; }
		}
		#endregion

		#region sp_GetQuoteAcceptRejectWebUsersWithEmails

		/// <summary>
		/// This is the same Value/Text string pair as
		/// SpGetDepotWebuserDropDownListForWebUserResult.
		/// </summary>
		public class SpGetQuoteAcceptRejectWebUsersWithEmailsResult
        {
			public string Value { get; set; }
			public string Text { get; set; }
		}
		#endregion

		#region sp_GetRelatedJobs

		/// <summary>
		/// JobID is nullable, and PDA is a string column.
		/// </summary>
		public class SpGetRelatedJobsResult
        {
			public Guid? JobID { get; set; }
			public string PDA { get; set; }
		}
		#endregion

		#region sp_GetSitesInWebUserDepots

		/// <summary>
		/// This shape holds a single non-nullable SiteID per row.
		/// </summary>
		public class SpGetSitesInWebUserDepotsResult
        {
			public System.Guid SiteID { get; set; }
		}
		#endregion

		#region sp_helpdiagramdefinition

		/// <summary>
		/// definition is returned as a byte array, and version is a nullable int.
		/// </summary>
		public class SpHelpdiagramdefinitionResult
        {
			public int? version { get; set; }
			public byte[] definition { get; set; }
		}
		#endregion

		#region sp_helpdiagrams

		/// <summary>
		/// ID and OwnerID are non-nullable ints; the rest of the members are strings.
		/// </summary>
		public class SpHelpdiagramsResult
        {
			public string Database { get; set; }
			public string Name { get; set; }
			public int ID { get; set; }
			public string Owner { get; set; }
			public int OwnerID { get; set; }
		}
		#endregion

		#region sp_ImportBelrerixAssetCost_Update_Validate

		/// <summary>
		/// This is the validation step result for the asset cost update import. AffectedRows is a
		/// nullable long, so counts beyond the int range fit.
		/// </summary>
		public class SpImportBelrerixAssetCostUpdateValidateResult
        {
			public string ValidationStep { get; set; }
			public long? AffectedRows { get; set; }
			public string Message { get; set; }
		}
		#endregion

		#region sp_ImportAssetCSV_Validate

		/// <summary>
		/// This uses the same ValidationStep, AffectedRows and Message shape as the other import
		/// validation results.
		/// </summary>
		public class SpImportAssetCSVValidateResult
        {
			public string ValidationStep { get; set; }
			public long? AffectedRows { get; set; }
			public string Message { get; set; }
		}
		#endregion

		#region sp_ImportCustomerCSV_Validate

		/// <summary>
		/// This is the customer CSV import validation row, identical in members to the asset and
		/// site variants.
		/// </summary>
		public class SpImportCustomerCSVValidateResult
        {
			public string ValidationStep { get; set; }
			public long? AffectedRows { get; set; }
			public string Message { get; set; }
		}
		#endregion

		#region sp_ImportSiteCSV_Validate

		/// <summary>
		/// This is the site CSV import validation row, using the shared three-member shape.
		/// </summary>
		public class SpImportSiteCSVValidateResult
        {
			public string ValidationStep { get; set; }
			public long? AffectedRows { get; set; }
			public string Message { get; set; }
		}
		#endregion

		#region sp_JobStatusbySLAOneEngineer

		/// <summary>
		/// EngineerID is non-nullable, while the in-SLA and out-of-SLA counts are nullable ints.
		/// </summary>
		public class SpJobStatusbySLAOneEngineerResult
        {
			public string EngineerName { get; set; }
			public System.Guid EngineerID { get; set; }
			public string JobStatusName { get; set; }
			public int? InSLACount { get; set; }
			public int? OutSLACount { get; set; }
		}
		#endregion

		#region sp_NextJobNumber

		/// <summary>
		/// This holds a single string, so the next job number reaches callers as text with no
		/// numeric conversion.
		/// </summary>
		public class SpNextJobNumberResult
        {
			[LinqToDB.Mapping.Column(Name="")]
			public string Column1 { get; set; }
		}
		#endregion

		#region sp_ParameterAuditors

		/// <summary>
		/// Both auditor members are strings, so the auditor value is not typed as a Guid.
		/// </summary>
		public class SpParameterAuditorsResult
        {
			public string AuditorValue { get; set; }
			public string AuditorName { get; set; }
		}
		#endregion

		#region sp_ParameterCustomers

		/// <summary>
		/// CustomerID is a nullable Guid here, unlike the non-nullable CustomerID in
		/// SpGetCustomersInWebUserDepotsResult.
		/// </summary>
		public class SpParameterCustomersResult
        {
			public System.Guid? CustomerID { get; set; }
			public string CustomerName { get; set; }
		}
		#endregion

		#region sp_ParameterEngineers

		/// <summary>
		/// engineerID is a nullable Guid, whereas the drop-down shape's engineerid is non-nullable.
		/// The two cannot be assigned to each other without handling null.
		/// </summary>
		public class SpParameterEngineersResult
        {
			public Guid? engineerID { get; set; }
			public string engineerName { get; set; }
		}
		#endregion

		#region sp_ParameterForms

		/// <summary>
		/// FormID is a nullable Guid paired with a Description string.
		/// </summary>
		public class SpParameterFormsResult
        {
			public System.Guid? FormID { get; set; }
			public string Description { get; set; }
		}
		#endregion

		#region sp_ParameterFormsections

		/// <summary>
		/// FormSectionID is non-nullable and FormID is nullable, so a section row may carry no form
		/// id.
		/// </summary>
		public class SpParameterFormsectionsResult
        {
			public System.Guid FormSectionID { get; set; }
			public string SectionTitle { get; set; }
			public Guid? FormID { get; set; }
		}
		#endregion

	}
}
