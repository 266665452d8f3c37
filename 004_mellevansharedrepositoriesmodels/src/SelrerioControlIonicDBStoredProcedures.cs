/*
 * Extension methods on the data connection type, each running one stored procedure by its
 * schema-qualified name with typed parameters. Each method builds one DataParameter per argument
 * with an explicit LinqToDB DataType, so the provider type does not depend on the CLR value, and
 * hands them to QueryProc or ExecuteProc. Methods returning IEnumerable map result rows onto an
 * entity or result class by column name, except SpOnwardCreateJob7DaysLater, which reads by
 * position. Methods returning int hand back the count ExecuteProc reports. No state is kept here:
 * everything goes through the connection passed as this, so its lifetime and any transaction
 * belong to the caller.
 */
using System.Collections.Generic;
using LinqToDB.Data;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Database       : SelrerioControlIonicDB
	/// Server Version : 12.00.6433
	/// </summary>
	public static partial class SelrerioControlIonicDBStoredProcedures
	{
		/// <summary>
		/// Name: _sp_GetCustomersForWebUserID
		/// </summary>
		public static IEnumerable<Customer> SpGetCustomersForWebUserID(this SelrerioControlIonicDB dataConnection, System.Guid? webuserid)
		{
			// QueryProc<Customer> fills each Customer by matching result column names to its
			// mapped members. The sequence is read from the data reader as it is enumerated, so
			// enumerate it (for example with ToList) while the connection is still open. A null
			// webuserid is still sent, as a NULL Guid parameter.
			return dataConnection.QueryProc<Customer>("[dbo].[_sp_GetCustomersForWebUserID]",
				new DataParameter("@webuserid", webuserid, global::LinqToDB.DataType.Guid));
		}

		/// <summary>
		/// Name: _sp_GetSitesForWebUserID
		/// </summary>
		public static IEnumerable<Site> SpGetSitesForWebUserID(this SelrerioControlIonicDB dataConnection, System.Guid? webuserid)
		{
			// Same shape as SpGetCustomersForWebUserID but mapped onto Site, so the procedure's
			// column names must match Site's mapped members for values to be filled.
			return dataConnection.QueryProc<Site>("[dbo].[_sp_GetSitesForWebUserID]",
				new DataParameter("@webuserid", webuserid, global::LinqToDB.DataType.Guid));
		}

		/// <summary>
		/// Name: _sp_IoT_CreateJobBasedOnAlertFromLocation
		/// </summary>
		public static int SpIoTCreateJobBasedOnAlertFromLocation(this SelrerioControlIonicDB dataConnection, System.Guid? id, string? jobdescription)
		{
			// ExecuteProc runs the procedure as a non-query and returns the affected-row count the
			// provider reports, not the procedure's RETURN value. A procedure that sets NOCOUNT ON
			// makes this -1.
			return dataConnection.ExecuteProc("[dbo].[_sp_IoT_CreateJobBasedOnAlertFromLocation]",
				new DataParameter("@id", id, global::LinqToDB.DataType.Guid),
				new DataParameter("@jobdescription", jobdescription, global::LinqToDB.DataType.NVarChar));
		}

		/// <summary>
		/// Name: _sp_IoT_InsertRaisedAlert
		/// </summary>
		public static int SpIoTInsertRaisedAlert(this SelrerioControlIonicDB dataConnection, System.Guid? alertID, System.Guid? jobID, string? deviceID, string? deviceName, string? type, decimal? currentValue, string? targetOperator, decimal? targetPeriodDuration, decimal? targetValue1, decimal? targetValue2, string? targetSummary, string? targetPeriod)
		{
			// The twelve parameters are bound by name, so their order here need not follow the
			// procedure's declaration, but every name must exist there. The four numeric values go
			// as Decimal with no precision or scale set on the parameter, so any rounding comes
			// from the procedure's declared types.
			return dataConnection.ExecuteProc("[dbo].[_sp_IoT_InsertRaisedAlert]",
				new DataParameter("@alertID", alertID, global::LinqToDB.DataType.Guid),
				new DataParameter("@jobID", jobID, global::LinqToDB.DataType.Guid),
				new DataParameter("@deviceID", deviceID, global::LinqToDB.DataType.NVarChar),
				new DataParameter("@deviceName", deviceName, global::LinqToDB.DataType.NVarChar),
				new DataParameter("@type", type, global::LinqToDB.DataType.NVarChar),
				new DataParameter("@currentValue", currentValue, global::LinqToDB.DataType.Decimal),
				new DataParameter("@targetOperator", targetOperator, global::LinqToDB.DataType.NVarChar),
				new DataParameter("@targetPeriodDuration", targetPeriodDuration, global::LinqToDB.DataType.Decimal),
				new DataParameter("@targetValue1", targetValue1, global::LinqToDB.DataType.Decimal),
				new DataParameter("@targetValue2", targetValue2, global::LinqToDB.DataType.Decimal),
				new DataParameter("@targetSummary", targetSummary, global::LinqToDB.DataType.NVarChar),
				new DataParameter("@targetPeriod", targetPeriod, global::LinqToDB.DataType.NVarChar));
		}

		/// <summary>
		/// Yields one SpOnwardCreateJob7DaysLaterResult per row the procedure returns, each holding
		/// only the first column as a nullable Guid.
		/// </summary>
		public static IEnumerable<SpOnwardCreateJob7DaysLaterResult> SpOnwardCreateJob7DaysLater(this SelrerioControlIonicDB dataConnection, System.Guid? ID)
		{
			// The mapping schema is captured once outside the lambda so every row conversion uses
			// this connection's conversion rules.
			var ms = dataConnection.MappingSchema;
			// This overload takes a row-reader delegate instead of mapping by name. GetValue(0)
			// reads the first column by position whatever it is called, and ChangeTypeTo turns the
			// raw value into Guid?. For example, a single row whose first column holds a GUID
			// gives one result with Column1 set to it; any further columns are ignored.
			return dataConnection.QueryProc(
				dataReader => new SpOnwardCreateJob7DaysLaterResult
				{
					Column1 = global::LinqToDB.Common.Converter.ChangeTypeTo<global::System.Guid?>(dataReader.GetValue(0), ms)
				},
				"[dbo].[_sp_OnwardCreateJob7DaysLater]",
				new DataParameter("@ID", ID, global::LinqToDB.DataType.Guid));
		}

		public static IEnumerable<SpReportFormCompletionReportSectionScoresResult> SpReportFormCompletionReportSectionScores(this SelrerioControlIonicDB dataConnection, System.Guid? auditid)
		{
			// Rows map by column name onto SpReportFormCompletionReportSectionScoresResult; a null
			// auditid is still sent, as a NULL Guid.
			return dataConnection.QueryProc<SpReportFormCompletionReportSectionScoresResult>(
				"[dbo].[_sp_Report_FormCompletion_Report_SectionScores]",
				new DataParameter("@auditid", auditid, global::LinqToDB.DataType.Guid));
		}

		/// <summary>
		/// Name: _sp_SSO_ApplyUserClaims_internal
		/// </summary>
		public static int SpSsoApplyUserClaimsInternal(this SelrerioControlIonicDB dataConnection, string? username, string? UserClaims)
		{
			// UserClaims is a single NVarChar value, so the caller must encode any set of claims
			// into one string. No size is set on the parameter, so the provider takes it from the
			// string passed.
			return dataConnection.ExecuteProc("[dbo].[_sp_SSO_ApplyUserClaims_internal]",
				new DataParameter("@username", username, global::LinqToDB.DataType.NVarChar),
				new DataParameter("@UserClaims", UserClaims, global::LinqToDB.DataType.NVarChar));
		}

		/// <summary>
		/// Populates links table.
		/// </summary>
		/// <param name="LinkZoneId">
		/// a zone id for a link
		/// </param>
		/// <param name="CanonicalZoneId">
		/// related canonical zone id
		/// </param>
		public static int AddLink(this SelrerioControlIonicDB dataConnection, int? LinkZoneId, int? CanonicalZoneId)
		{
			// Both ids go as Int32, the same kind of int id the AddZone summary says it returns.
			// The int result is ExecuteProc's affected-row count.
			return dataConnection.ExecuteProc("[Tzdb].[AddLink]",
				new DataParameter("@LinkZoneId", LinkZoneId, global::LinqToDB.DataType.Int32),
				new DataParameter("@CanonicalZoneId", CanonicalZoneId, global::LinqToDB.DataType.Int32));
		}

		/// <summary>
		/// Inserts a zone and returns its id
		/// </summary>
		/// <param name="Name">
		/// A zone name
		/// </param>
		/// <returns>
		/// An inserted zone id.
		/// </returns>
		public static IEnumerable<AddZoneResult> AddZone(this SelrerioControlIonicDB dataConnection, string? Name)
		{
			// Name goes as VarChar, a non-Unicode type, so characters outside the database code
			// page can be altered on the way in. The new id comes back as a result row mapped onto
			// AddZoneResult, not as an output parameter, so the sequence must be enumerated both
			// to run the insert and to read the id.
			return dataConnection.QueryProc<AddZoneResult>("[Tzdb].[AddZone]",
				new DataParameter("@Name", Name, global::LinqToDB.DataType.VarChar));
		}

		public static IEnumerable<MvcSpGetCustomerIDsForWebUserIDResult> MvcSpGetCustomerIDsForWebUserID(this SelrerioControlIonicDB dataConnection, System.Guid? webuserid)
		{
			// Each result row maps by column name onto MvcSpGetCustomerIDsForWebUserIDResult.
			return dataConnection.QueryProc<MvcSpGetCustomerIDsForWebUserIDResult>(
				"[dbo].[MVC_sp_GetCustomerIDsForWebUserID]",
				new DataParameter("@webuserid", webuserid, global::LinqToDB.DataType.Guid));
		}

		/// <summary>
		/// Name: MVC_sp_GetCustomersForWebUserID
		/// </summary>
		public static IEnumerable<Customer> MvcSpGetCustomersForWebUserID(this SelrerioControlIonicDB dataConnection, System.Guid? webuserid)
		{
			// Same single parameter and same Customer mapping as SpGetCustomersForWebUserID, but a
			// different procedure.
			return dataConnection.QueryProc<Customer>("[dbo].[MVC_sp_GetCustomersForWebUserID]",
				new DataParameter("@webuserid", webuserid, global::LinqToDB.DataType.Guid));
		}

		public static IEnumerable<MvcSpGetCustomerSitesForWebUserResult> MvcSpGetCustomerSitesForWebUser(this SelrerioControlIonicDB dataConnection, System.Guid? webuserid, System.Guid? customerid)
		{
			// Both Guids are sent, either possibly NULL; what a NULL customerid means is up to the
			// procedure.
			return dataConnection.QueryProc<MvcSpGetCustomerSitesForWebUserResult>(
				"[dbo].[MVC_sp_GetCustomerSitesForWebUser]",
				new DataParameter("@webuserid", webuserid, global::LinqToDB.DataType.Guid),
				new DataParameter("@customerid", customerid, global::LinqToDB.DataType.Guid));
		}

		public static IEnumerable<MvcSpGetPDAUserIDsForWebUserIDResult> MvcSpGetPDAUserIDsForWebUserID(this SelrerioControlIonicDB dataConnection, System.Guid? webuserid)
		{
			// Rows map by column name onto MvcSpGetPDAUserIDsForWebUserIDResult.
			return dataConnection.QueryProc<MvcSpGetPDAUserIDsForWebUserIDResult>(
				"[dbo].[MVC_sp_GetPDAUserIDsForWebUserID]",
				new DataParameter("@webuserid", webuserid, global::LinqToDB.DataType.Guid));
		}

		/// <summary>
		/// Name: MVC_sp_GetSiteIDsForWebUserID
		/// </summary>
		public static IEnumerable<MvcSpGetSiteIDsForWebUserIDResult> MvcSpGetSiteIDsForWebUserID(this SelrerioControlIonicDB dataConnection, System.Guid? webuserid)
		{
			// Rows map by column name onto MvcSpGetSiteIDsForWebUserIDResult.
			return dataConnection.QueryProc<MvcSpGetSiteIDsForWebUserIDResult>(
				"[dbo].[MVC_sp_GetSiteIDsForWebUserID]",
				new DataParameter("@webuserid", webuserid, global::LinqToDB.DataType.Guid));
		}

		/// <summary>
		/// Name: MVC_sp_GetSitesForWebUserID
		/// </summary>
		public static IEnumerable<Site> MvcSpGetSitesForWebUserID(this SelrerioControlIonicDB dataConnection, System.Guid? webuserid)
		{
			// Same single parameter and same Site mapping as SpGetSitesForWebUserID, against a
			// different procedure.
			return dataConnection.QueryProc<Site>("[dbo].[MVC_sp_GetSitesForWebUserID]",
				new DataParameter("@webuserid", webuserid, global::LinqToDB.DataType.Guid));
		}

		/// <summary>
		/// Populates intervals for a zone.
		/// </summary>
		/// <param name="ZoneId">
		/// A zone id
		/// </param>
		/// <param name="Intervals">
		/// Intervals
		/// </param>
		public static int SetIntervals(this SelrerioControlIonicDB dataConnection, int? ZoneId, System.Data.DataTable? Intervals)
		{
			// Intervals is sent as a table-valued parameter: DataType.Structured plus a DbType
			// naming the server table type [Tzdb].[IntervalTable]. The DataTable's columns are
			// matched to that type by position, so their order and types must follow the type's
			// definition or the server rejects the call.
			return dataConnection.ExecuteProc("[Tzdb].[SetIntervals]",
				new DataParameter("@ZoneId", ZoneId, global::LinqToDB.DataType.Int32),
				new DataParameter("@Intervals", Intervals, global::LinqToDB.DataType.Structured) { DbType = "[Tzdb].[IntervalTable]" });
		}

		/// <summary>
		/// Name: SetVersion
		/// </summary>
		public static int SetVersion(this SelrerioControlIonicDB dataConnection, string? Version)
		{
			// Char is a fixed-length non-Unicode type, so a shorter Version string can reach the
			// procedure padded with trailing spaces.
			return dataConnection.ExecuteProc("[Tzdb].[SetVersion]",
				new DataParameter("@Version", Version, global::LinqToDB.DataType.Char));
		}

		public static int SpAlterdiagram(this SelrerioControlIonicDB dataConnection, string? diagramname, int? owner_id, int? version, byte[]? definition)
		{
			// Runs the diagram-storage procedure sp_alterdiagram; definition goes as VarBinary, so
			// the whole byte array travels in one parameter.
			return dataConnection.ExecuteProc("[dbo].[sp_alterdiagram]",
				new DataParameter("@diagramname", diagramname, global::LinqToDB.DataType.NVarChar),
				new DataParameter("@owner_id", owner_id, global::LinqToDB.DataType.Int32),
				new DataParameter("@version", version, global::LinqToDB.DataType.Int32),
				new DataParameter("@definition", definition, global::LinqToDB.DataType.VarBinary));
		}

		public static IEnumerable<SpAuditQuestionScoreAvgByFormResult> SpAuditQuestionScoreAvgByForm(this SelrerioControlIonicDB dataConnection, System.Guid? formid, System.String? mobileuser, System.Guid? site, System.Guid? customer, System.DateTime? start, System.DateTime? end, System.Guid? webuser)
		{
			// The seven filters are bound by name. start and end use DataType.Date, so only their
			// date part reaches the procedure: a value at 18:30 on some day arrives as that day
			// alone. mobileuser is a string filter, while site, customer and webuser are Guids.
			return dataConnection.QueryProc<SpAuditQuestionScoreAvgByFormResult>(
				"[dbo].[sp_AuditQuestionScoreAvgByForm]",
				new DataParameter("@formid", formid, global::LinqToDB.DataType.Guid),
				new DataParameter("@mobileuser", mobileuser, global::LinqToDB.DataType.NVarChar),
				new DataParameter("@site", site, global::LinqToDB.DataType.Guid),
				new DataParameter("@customer", customer, global::LinqToDB.DataType.Guid),
				new DataParameter("@start", start, global::LinqToDB.DataType.Date),
				new DataParameter("@end", end, global::LinqToDB.DataType.Date),
				new DataParameter("@webuser", webuser, global::LinqToDB.DataType.Guid));
		}

		public static IEnumerable<SpAuditQuestionScoreAvgByFormOldResult> SpAuditQuestionScoreAvgByFormOld(this SelrerioControlIonicDB dataConnection, System.Guid? formid, System.String? mobileuser, System.Guid? site, System.Guid? customer, System.DateTime? start, System.DateTime? end, System.Guid? webuser)
		{
			// Same seven parameters, types and order as SpAuditQuestionScoreAvgByForm, sent to the
			// _old procedure and mapped onto its own result class.
			return dataConnection.QueryProc<SpAuditQuestionScoreAvgByFormOldResult>(
				"[dbo].[sp_AuditQuestionScoreAvgByForm_old]",
				new DataParameter("@formid", formid, global::LinqToDB.DataType.Guid),
				new DataParameter("@mobileuser", mobileuser, global::LinqToDB.DataType.NVarChar),
				new DataParameter("@site", site, global::LinqToDB.DataType.Guid),
				new DataParameter("@customer", customer, global::LinqToDB.DataType.Guid),
				new DataParameter("@start", start, global::LinqToDB.DataType.Date),
				new DataParameter("@end", end, global::LinqToDB.DataType.Date),
				new DataParameter("@webuser", webuser, global::LinqToDB.DataType.Guid));
		}

		public static IEnumerable<SpAuditScorebyCustomerFormResult> SpAuditScorebyCustomerForm(this SelrerioControlIonicDB dataConnection, System.Guid? formid, System.String? mobileuser, System.Guid? site, System.DateTime? start, System.DateTime? end, System.Guid? webuser)
		{
			// Unlike the question-score and bin methods, this takes no customer filter; the other
			// six parameters are typed as in those.
			return dataConnection.QueryProc<SpAuditScorebyCustomerFormResult>(
				"[dbo].[sp_AuditScorebyCustomerForm]",
				new DataParameter("@formid", formid, global::LinqToDB.DataType.Guid),
				new DataParameter("@mobileuser", mobileuser, global::LinqToDB.DataType.NVarChar),
				new DataParameter("@site", site, global::LinqToDB.DataType.Guid),
				new DataParameter("@start", start, global::LinqToDB.DataType.Date),
				new DataParameter("@end", end, global::LinqToDB.DataType.Date),
				new DataParameter("@webuser", webuser, global::LinqToDB.DataType.Guid));
		}

		public static IEnumerable<SpAuditScorebyCustomerFormOldResult> SpAuditScorebyCustomerFormOld(this SelrerioControlIonicDB dataConnection, System.Guid? formid, System.String? mobileuser, System.Guid? site, System.DateTime? start, System.DateTime? end, System.Guid? webuser)
		{
			// Matches SpAuditScorebyCustomerForm parameter for parameter, sent to the _old
			// procedure.
			return dataConnection.QueryProc<SpAuditScorebyCustomerFormOldResult>(
				"[dbo].[sp_AuditScorebyCustomerForm_old]",
				new DataParameter("@formid", formid, global::LinqToDB.DataType.Guid),
				new DataParameter("@mobileuser", mobileuser, global::LinqToDB.DataType.NVarChar),
				new DataParameter("@site", site, global::LinqToDB.DataType.Guid),
				new DataParameter("@start", start, global::LinqToDB.DataType.Date),
				new DataParameter("@end", end, global::LinqToDB.DataType.Date),
				new DataParameter("@webuser", webuser, global::LinqToDB.DataType.Guid));
		}

		public static IEnumerable<SpAuditScorebySiteFormResult> SpAuditScorebySiteForm(this SelrerioControlIonicDB dataConnection, System.Guid? formid, System.String? mobileuser, System.DateTime? start, System.DateTime? end, System.Guid? webuser)
		{
			// Drops both site and customer, leaving formid, mobileuser, the Date-typed start and
			// end, and webuser.
			return dataConnection.QueryProc<SpAuditScorebySiteFormResult>(
				"[dbo].[sp_AuditScorebySiteForm]",
				new DataParameter("@formid", formid, global::LinqToDB.DataType.Guid),
				new DataParameter("@mobileuser", mobileuser, global::LinqToDB.DataType.NVarChar),
				new DataParameter("@start", start, global::LinqToDB.DataType.Date),
				new DataParameter("@end", end, global::LinqToDB.DataType.Date),
				new DataParameter("@webuser", webuser, global::LinqToDB.DataType.Guid));
		}

		public static IEnumerable<SpAuditScorebySiteFormOldResult> SpAuditScorebySiteFormOld(this SelrerioControlIonicDB dataConnection, System.Guid? formid, System.String? mobileuser, System.DateTime? start, System.DateTime? end, System.Guid? webuser)
		{
			// Matches SpAuditScorebySiteForm parameter for parameter, sent to the _old procedure.
			return dataConnection.QueryProc<SpAuditScorebySiteFormOldResult>(
				"[dbo].[sp_AuditScorebySiteForm_old]",
				new DataParameter("@formid", formid, global::LinqToDB.DataType.Guid),
				new DataParameter("@mobileuser", mobileuser, global::LinqToDB.DataType.NVarChar),
				new DataParameter("@start", start, global::LinqToDB.DataType.Date),
				new DataParameter("@end", end, global::LinqToDB.DataType.Date),
				new DataParameter("@webuser", webuser, global::LinqToDB.DataType.Guid));
		}

		public static IEnumerable<SpAuditScoreInBinsResult> SpAuditScoreInBins(this SelrerioControlIonicDB dataConnection, System.Guid? formid, System.String? mobileuser, System.Guid? site, System.Guid? customer, System.DateTime? start, System.DateTime? end, System.Guid? webuser)
		{
			// Same filter set as SpAuditQuestionScoreAvgByForm; rows map onto
			// SpAuditScoreInBinsResult.
			return dataConnection.QueryProc<SpAuditScoreInBinsResult>(
				"[dbo].[sp_AuditScoreInBins]",
				new DataParameter("@formid", formid, global::LinqToDB.DataType.Guid),
				new DataParameter("@mobileuser", mobileuser, global::LinqToDB.DataType.NVarChar),
				new DataParameter("@site", site, global::LinqToDB.DataType.Guid),
				new DataParameter("@customer", customer, global::LinqToDB.DataType.Guid),
				new DataParameter("@start", start, global::LinqToDB.DataType.Date),
				new DataParameter("@end", end, global::LinqToDB.DataType.Date),
				new DataParameter("@webuser", webuser, global::LinqToDB.DataType.Guid));
		}

		public static IEnumerable<SpAuditScoreInBinsOldResult> SpAuditScoreInBinsOld(this SelrerioControlIonicDB dataConnection, System.Guid? formid, System.String? mobileuser, System.Guid? site, System.Guid? customer, System.DateTime? start, System.DateTime? end, System.Guid? webuser)
		{
			// Matches SpAuditScoreInBins parameter for parameter, sent to the _old procedure.
			return dataConnection.QueryProc<SpAuditScoreInBinsOldResult>(
				"[dbo].[sp_AuditScoreInBins_old]",
				new DataParameter("@formid", formid, global::LinqToDB.DataType.Guid),
				new DataParameter("@mobileuser", mobileuser, global::LinqToDB.DataType.NVarChar),
				new DataParameter("@site", site, global::LinqToDB.DataType.Guid),
				new DataParameter("@customer", customer, global::LinqToDB.DataType.Guid),
				new DataParameter("@start", start, global::LinqToDB.DataType.Date),
				new DataParameter("@end", end, global::LinqToDB.DataType.Date),
				new DataParameter("@webuser", webuser, global::LinqToDB.DataType.Guid));
		}

		public static IEnumerable<SpAuditScoreInBinsDynamicResult> SpAuditScoreInBinsDynamic(this SelrerioControlIonicDB dataConnection, System.Guid? formid, System.String? mobileuser, System.Guid? site, System.Guid? customer, System.DateTime? start, System.DateTime? end, System.Guid? webuser, int? minscore)
		{
			// Adds minscore as Int32 after the seven shared filters; any effect it has on the
			// result is decided by the procedure.
			return dataConnection.QueryProc<SpAuditScoreInBinsDynamicResult>(
				"[dbo].[sp_AuditScoreInBinsDynamic]",
				new DataParameter("@formid", formid, global::LinqToDB.DataType.Guid),
				new DataParameter("@mobileuser", mobileuser, global::LinqToDB.DataType.NVarChar),
				new DataParameter("@site", site, global::LinqToDB.DataType.Guid),
				new DataParameter("@customer", customer, global::LinqToDB.DataType.Guid),
				new DataParameter("@start", start, global::LinqToDB.DataType.Date),
				new DataParameter("@end", end, global::LinqToDB.DataType.Date),
				new DataParameter("@webuser", webuser, global::LinqToDB.DataType.Guid),
				new DataParameter("@minscore", minscore, global::LinqToDB.DataType.Int32));
		}

		public static IEnumerable<SpChurnZeroGetDailyResult> SpChurnZeroGetDaily(this SelrerioControlIonicDB dataConnection, System.String? AccountExternalID, System.DateTime? StartDate, System.DateTime? EndDate)
		{
			// AccountExternalID is the only string key. StartDate and EndDate go as Date, so any
			// time of day is dropped before the procedure sees the range.
			return dataConnection.QueryProc<SpChurnZeroGetDailyResult>(
				"[dbo].[sp_ChurnZero_GetDaily]",
				new DataParameter("@AccountExternalID", AccountExternalID, global::LinqToDB.DataType.NVarChar),
				new DataParameter("@StartDate", StartDate, global::LinqToDB.DataType.Date),
				new DataParameter("@EndDate", EndDate, global::LinqToDB.DataType.Date));
		}

		public static IEnumerable<SpChurnZeroGetWeeklyResult> SpChurnZeroGetWeekly(this SelrerioControlIonicDB dataConnection, System.String? AccountExternalID, System.DateTime? StartDate, System.DateTime? EndDate)
		{
			// Same parameters and Date typing as the daily method above; only the procedure and
			// result class differ.
			return dataConnection.QueryProc<SpChurnZeroGetWeeklyResult>(
				"[dbo].[sp_ChurnZero_GetWeekly]",
				new DataParameter("@AccountExternalID", AccountExternalID, global::LinqToDB.DataType.NVarChar),
				new DataParameter("@StartDate", StartDate, global::LinqToDB.DataType.Date),
				new DataParameter("@EndDate", EndDate, global::LinqToDB.DataType.Date));
		}

		/// <summary>
		/// Name: sp_CloneForm
		/// </summary>
		public static int SpCloneForm(this SelrerioControlIonicDB dataConnection, System.Guid? parentID)
		{
			// Returns only ExecuteProc's affected-row count. SpCloneFormReturnsForm below instead
			// reads the result rows as QxForm.
			return dataConnection.ExecuteProc("[dbo].[sp_CloneForm]",
				new DataParameter("@parentID", parentID, global::LinqToDB.DataType.Guid));
		}

		public static IEnumerable<QxForm> SpCloneFormReturnsForm(this SelrerioControlIonicDB dataConnection, System.Guid? parentID)
		{
			// Rows map by name onto QxForm. Because the sequence is read lazily, the clone
			// procedure runs only when the sequence is enumerated.
			return dataConnection.QueryProc<QxForm>("[dbo].[sp_CloneForm_ReturnsForm]",
				new DataParameter("@parentID", parentID, global::LinqToDB.DataType.Guid));
		}

		public static IEnumerable<QxFormSection> SpCloneFormSectionReturnsSection(this SelrerioControlIonicDB dataConnection, System.Guid? parentID, int? newOrder)
		{
			// newOrder goes as Int32 beside the parent id; the procedure's result rows map onto
			// QxFormSection.
			return dataConnection.QueryProc<QxFormSection>("[dbo].[sp_CloneFormSection_ReturnsSection]",
				new DataParameter("@parentID", parentID, global::LinqToDB.DataType.Guid),
				new DataParameter("@newOrder", newOrder, global::LinqToDB.DataType.Int32));
		}

		/// <summary>
		/// Name: sp_creatediagram
		/// </summary>
		public static int SpCreatediagram(this SelrerioControlIonicDB dataConnection, string? diagramname, int? owner_id, int? version, byte[]? definition)
		{
			// Same four parameters and types as SpAlterdiagram, sent to sp_creatediagram.
			return dataConnection.ExecuteProc("[dbo].[sp_creatediagram]",
				new DataParameter("@diagramname", diagramname, global::LinqToDB.DataType.NVarChar),
				new DataParameter("@owner_id", owner_id, global::LinqToDB.DataType.Int32),
				new DataParameter("@version", version, global::LinqToDB.DataType.Int32),
				new DataParameter("@definition", definition, global::LinqToDB.DataType.VarBinary));
		}

		public static IEnumerable<NxQuestionFlowValidation> SpDeleteForm(this SelrerioControlIonicDB dataConnection, System.Guid? parentID)
		{
			// Result rows from the delete procedure map by column name onto
			// NxQuestionFlowValidation. As with the other lazy sequences, the procedure runs only
			// when the result is enumerated, so dropping the return value unenumerated never runs
			// the delete.
			return dataConnection.QueryProc<NxQuestionFlowValidation>("[dbo].[sp_DeleteForm]",
				new DataParameter("@parentID", parentID, global::LinqToDB.DataType.Guid));
		}

		public static int SpDropdiagram(this SelrerioControlIonicDB dataConnection, string? diagramname, int? owner_id)
		{
			// Takes only the diagram name and owner id, which together identify the diagram
			// sp_dropdiagram removes.
			return dataConnection.ExecuteProc("[dbo].[sp_dropdiagram]",
				new DataParameter("@diagramname", diagramname, global::LinqToDB.DataType.NVarChar),
				new DataParameter("@owner_id", owner_id, global::LinqToDB.DataType.Int32));
		}
	}
}
