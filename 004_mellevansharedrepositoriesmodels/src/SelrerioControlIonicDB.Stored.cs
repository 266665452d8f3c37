/*
 * Exposes SQL Server stored procedures in the dbo schema as extension methods on the
 * SelrerioControlIonicDB connection, so a caller writes db.SpParameterSites(true) instead of
 * building a command. Each method puts its arguments into named DataParameter objects, each with
 * an explicit DataType, and hands them to LinqToDB. Procedures that return rows go through
 * QueryProc, which maps each row's columns onto the properties of the result class in the
 * signature. The other procedures go through ExecuteProc and return its integer. The class keeps
 * no state and no method calls another, so calls can come in any order and run on the caller's
 * connection and any transaction open on it.
 */
using LinqToDB;
using LinqToDB.Data;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace mellevan.shared.repositories.models
{
	public static partial class SelrerioControlIonicDBStoredProcedures
	{
		#region sp_parameter_customers


        public static IEnumerable<SpParameterCustomersResult> SpParameterCustomers(this SelrerioControlIonicDB dataConnection, bool? enabled)
		{
			// The procedure name is bracket-quoted with its schema. Stored-procedure parameters
			// are bound by name, so "@enabled" must match the procedure's declaration. Renaming it
			// here alone makes the call fail.
			return dataConnection.QueryProc<SpParameterCustomersResult>("[dbo].[sp_parameter_customers]", 
				new DataParameter("@enabled", enabled, DataType.Boolean)
			);
		}

		#endregion

		#region sp_parameter_engineers


        public static IEnumerable<SpParameterEngineersResult> SpParameterEngineers(this SelrerioControlIonicDB dataConnection, bool? active)
		{
			// Rows are mapped onto SpParameterEngineersResult by column name, so its properties
			// must line up with the columns the procedure selects.
			return dataConnection.QueryProc<SpParameterEngineersResult>("[dbo].[sp_parameter_engineers]", 
				new DataParameter("@active", active, DataType.Boolean)
			);
		}

		#endregion

		#region sp_parameter_forms


        /// <summary>
        /// Takes nothing but the connection, so every call runs the procedure with the same empty
        /// argument list.
        /// </summary>
        public static IEnumerable<SpParameterFormsResult> SpParameterForms(this SelrerioControlIonicDB dataConnection)
		{
			// The empty DataParameter array fills QueryProc's params argument, so the command
			// carries no parameters. Any entry added here must also be declared on the procedure,
			// or the call fails.
			return dataConnection.QueryProc<SpParameterFormsResult>("[dbo].[sp_parameter_forms]", 
				new DataParameter[]
				{
				}
			);
		}

		#endregion

		#region sp_parameter_formsections


        /// <summary>
        /// formID is sent as a uniqueidentifier. Null is sent as SQL NULL, not as Guid.Empty, and
        /// the server treats these as different values.
        /// </summary>
        public static IEnumerable<SpParameterFormsectionsResult> SpParameterFormsections(this SelrerioControlIonicDB dataConnection, Guid? formID)
		{
			// The single parameter goes straight into QueryProc's params argument, without an
			// explicit array.
			return dataConnection.QueryProc<SpParameterFormsectionsResult>("[dbo].[sp_parameter_formsections]", 
				new DataParameter("@formID", formID, DataType.Guid)
			);
		}

		#endregion

		#region sp_parameter_job_statuses


        /// <summary>
        /// A parameterless lookup like SpParameterForms, whose rows map onto
        /// SpParameterJobStatusesResult.
        /// </summary>
        public static IEnumerable<SpParameterJobStatusesResult> SpParameterJobStatuses(this SelrerioControlIonicDB dataConnection)
		{
			// No parameters are sent. The call relies on the procedure declaring none that are
			// required.
			return dataConnection.QueryProc<SpParameterJobStatusesResult>("[dbo].[sp_parameter_job_statuses]", 
				new DataParameter[]
				{
				}
			);
		}

		#endregion

		#region sp_parameter_job_types


        /// <summary>
        /// A parameterless lookup whose rows map onto SpParameterJobTypesResult.
        /// </summary>
        public static IEnumerable<SpParameterJobTypesResult> SpParameterJobTypes(this SelrerioControlIonicDB dataConnection)
		{
			// Uses the same empty-array call shape as the other parameterless lookups.
			return dataConnection.QueryProc<SpParameterJobTypesResult>("[dbo].[sp_parameter_job_types]", 
				new DataParameter[]
				{
				}
			);
		}

		#endregion

		#region sp_parameter_pdaUsers


        /// <summary>
        /// The procedure name keeps its mixed-case spelling. Whether SQL Server matches it
        /// regardless of case depends on the database collation.
        /// </summary>
        public static IEnumerable<SpParameterPdaUsersResult> SpParameterPdaUsers(this SelrerioControlIonicDB dataConnection)
		{
			// Rows map onto SpParameterPdaUsersResult, and no arguments are passed.
			return dataConnection.QueryProc<SpParameterPdaUsersResult>("[dbo].[sp_parameter_pdaUsers]", 
				new DataParameter[]
				{
				}
			);
		}

		#endregion

		#region sp_parameter_questions


        /// <summary>
        /// Takes two filters. Because binding is by name, the order of the two DataParameter
        /// entries does not matter, but both names must exist on the procedure.
        /// </summary>
        public static IEnumerable<SpParameterQuestionsResult> SpParameterQuestions(this SelrerioControlIonicDB dataConnection, Guid? formID, bool? active)
		{
			// Either filter can be null on its own. Only that argument is sent as SQL NULL, and
			// the other keeps the caller's value.
			return dataConnection.QueryProc<SpParameterQuestionsResult>("[dbo].[sp_parameter_questions]", 
				new DataParameter("@formID", formID, DataType.Guid),
				new DataParameter("@active", active, DataType.Boolean)
			);
		}

		#endregion

		#region sp_parameter_regions


        /// <summary>
        /// A parameterless lookup whose rows map onto SpParameterRegionsResult.
        /// </summary>
        public static IEnumerable<SpParameterRegionsResult> SpParameterRegions(this SelrerioControlIonicDB dataConnection)
		{
			// Uses the same empty-array call shape as SpParameterForms.
			return dataConnection.QueryProc<SpParameterRegionsResult>("[dbo].[sp_parameter_regions]", 
				new DataParameter[]
				{
				}
			);
		}

		#endregion

		#region sp_parameter_sites


        /// <summary>
        /// Uses the same nullable enabled bit as SpParameterCustomers, against the sites procedure.
        /// </summary>
        public static IEnumerable<SpParameterSitesResult> SpParameterSites(this SelrerioControlIonicDB dataConnection, bool? enabled)
		{
			// A null argument is sent as SQL NULL, so any default the procedure declares for
			// @enabled is not used.
			return dataConnection.QueryProc<SpParameterSitesResult>("[dbo].[sp_parameter_sites]", 
				new DataParameter("@enabled", enabled, DataType.Boolean)
			);
		}

		#endregion

		#region sp_Patrols_CreatePatrolJobsForDate


        /// <summary>
        /// Returns ExecuteProc's integer, the affected-row count ADO.NET reports. That count is -1
        /// when the procedure turns counting off with SET NOCOUNT ON, so it is not necessarily the
        /// number of jobs created.
        /// </summary>
        public static int SpPatrolsCreatePatrolJobsForDate(this SelrerioControlIonicDB dataConnection, DateTime? targetdate)
		{
			// targetdate is sent as SQL datetime. That type cannot hold DateTime.MinValue and
			// rounds times to steps of about three milliseconds. Any time-of-day part is passed
			// through as given.
			return dataConnection.ExecuteProc("[dbo].[sp_Patrols_CreatePatrolJobsForDate]", 
				new DataParameter("@targetdate", targetdate, DataType.DateTime)
			);
		}

		#endregion

		#region sp_renamediagram


        /// <summary>
        /// Both names are sent as NVarChar with no explicit size. owner_id is a nullable int, so
        /// any of the three can reach the procedure as SQL NULL.
        /// </summary>
        public static int SpRenamediagram(this SelrerioControlIonicDB dataConnection, string diagramname, int? owner_id, string new_diagramname)
		{
			// The integer returned is the affected-row count from ExecuteProc, not a success flag.
			return dataConnection.ExecuteProc("[dbo].[sp_renamediagram]", 
				new DataParameter("@diagramname", diagramname, DataType.NVarChar),
				new DataParameter("@owner_id", owner_id, DataType.Int32),
				new DataParameter("@new_diagramname", new_diagramname, DataType.NVarChar)
			);
		}

		#endregion

		#region sp_RenewPayment


        /// <summary>
        /// Sends seven settings in one call. The three prices are doubles sent as SQL float, which
        /// stores binary approximations, so a value such as 0.1 is not held exactly.
        /// </summary>
        public static int SpRenewPayment(this SelrerioControlIonicDB dataConnection, int? theCustomerConfigID, int? theMaxMobileUsers, int? theMaxWebUsers, string thePayPalProfile, double? theWebUserPrice, double? theMobileUserPrice, double? theSiteLicencePrice)
		{
			// Each argument maps to an @-prefixed name with the same spelling. Any of them may be
			// null and arrive as SQL NULL.
			return dataConnection.ExecuteProc("[dbo].[sp_RenewPayment]", 
				new DataParameter("@theCustomerConfigID", theCustomerConfigID, DataType.Int32),
				new DataParameter("@theMaxMobileUsers", theMaxMobileUsers, DataType.Int32),
				new DataParameter("@theMaxWebUsers", theMaxWebUsers, DataType.Int32),
				new DataParameter("@thePayPalProfile", thePayPalProfile, DataType.NVarChar),
				new DataParameter("@theWebUserPrice", theWebUserPrice, DataType.Double),
				new DataParameter("@theMobileUserPrice", theMobileUserPrice, DataType.Double),
				new DataParameter("@theSiteLicencePrice", theSiteLicencePrice, DataType.Double)
			);
		}

		#endregion

		#region sp_Report_AllQuestionFormAnswerExport


        /// <summary>
        /// The ID filters here are strings sent as VarChar rather than Guid, so the procedure
        /// receives exactly the text the caller passes. An empty string is a different value from
        /// null, which arrives as SQL NULL.
        /// </summary>
        public static IEnumerable<SpReportAllQuestionFormAnswerExportResult> SpReportAllQuestionFormAnswerExport(this SelrerioControlIonicDB dataConnection, DateTime? start, DateTime? end, string customerid, string siteid, string formid, string parentregionID, string childregionid)
		{
			// VarChar is non-Unicode, so characters outside the database code page may be replaced
			// before they reach the procedure.
			return dataConnection.QueryProc<SpReportAllQuestionFormAnswerExportResult>("[dbo].[sp_Report_AllQuestionFormAnswerExport]", 
				new DataParameter("@start", start, DataType.DateTime),
				new DataParameter("@end", end, DataType.DateTime),
				new DataParameter("@customerid", customerid, DataType.VarChar),
				new DataParameter("@siteid", siteid, DataType.VarChar),
				new DataParameter("@formid", formid, DataType.VarChar),
				new DataParameter("@parentregionID", parentregionID, DataType.VarChar),
				new DataParameter("@childregionid", childregionid, DataType.VarChar)
			);
		}

		#endregion

		#region sp_Report_Audit_History


        /// <summary>
        /// minScore and maxScore are decimals and the dates are sent as SQL datetime, with the same
        /// range limits as elsewhere in this class.
        /// </summary>
        public static IEnumerable<SpReportAuditHistoryResult> SpReportAuditHistory(this SelrerioControlIonicDB dataConnection, DateTime? startDate, DateTime? endDate, decimal? minScore, decimal? maxScore, string documentStore)
		{
			// documentStore is sent as NVarChar, unlike the VarChar ID strings of the form-answer
			// exports.
			return dataConnection.QueryProc<SpReportAuditHistoryResult>("[dbo].[sp_Report_Audit_History]", 
				new DataParameter("@startDate", startDate, DataType.DateTime),
				new DataParameter("@endDate", endDate, DataType.DateTime),
				new DataParameter("@minScore", minScore, DataType.Decimal),
				new DataParameter("@maxScore", maxScore, DataType.Decimal),
				new DataParameter("@documentStore", documentStore, DataType.NVarChar)
			);
		}

		#endregion

		#region sp_Report_Audit_History_5400


        /// <summary>
        /// Takes eleven arguments. The customer, form and site IDs are typed Guid here, while
        /// internalSignatureName and pdaUserID are strings.
        /// </summary>
        public static IEnumerable<SpReportAuditHistory5400Result> SpReportAuditHistory5400(this SelrerioControlIonicDB dataConnection, DateTime? startDate, DateTime? endDate, Guid? customerID, Guid? formID, Guid? siteID, string internalSignatureName, decimal? minScore, decimal? maxScore, string pdaUserID, string documentStore, bool? enabled)
		{
			// Binding is by name, so this list does not have to follow the procedure's declared
			// parameter order.
			return dataConnection.QueryProc<SpReportAuditHistory5400Result>("[dbo].[sp_Report_Audit_History_5400]", 
				new DataParameter("@startDate", startDate, DataType.DateTime),
				new DataParameter("@endDate", endDate, DataType.DateTime),
				new DataParameter("@customerID", customerID, DataType.Guid),
				new DataParameter("@formID", formID, DataType.Guid),
				new DataParameter("@siteID", siteID, DataType.Guid),
				new DataParameter("@internalSignatureName", internalSignatureName, DataType.NVarChar),
				new DataParameter("@minScore", minScore, DataType.Decimal),
				new DataParameter("@maxScore", maxScore, DataType.Decimal),
				new DataParameter("@pdaUserID", pdaUserID, DataType.NVarChar),
				new DataParameter("@documentStore", documentStore, DataType.NVarChar),
				new DataParameter("@enabled", enabled, DataType.Boolean)
			);
		}

		#endregion

		#region sp_Report_Audit_TrendScore


        /// <summary>
        /// A parameterless report whose rows map onto SpReportAuditTrendScoreResult.
        /// </summary>
        public static IEnumerable<SpReportAuditTrendScoreResult> SpReportAuditTrendScore(this SelrerioControlIonicDB dataConnection)
		{
			// Passes no arguments, through an empty DataParameter array.
			return dataConnection.QueryProc<SpReportAuditTrendScoreResult>("[dbo].[sp_Report_Audit_TrendScore]", 
				new DataParameter[]
				{
				}
			);
		}

		#endregion

		#region sp_Report_AuditsNotDone


        /// <summary>
        /// Takes three Guid filters and an enabled bit. Each one can be null independently.
        /// </summary>
        public static IEnumerable<SpReportAuditsNotDoneResult> SpReportAuditsNotDone(this SelrerioControlIonicDB dataConnection, Guid? customerID, Guid? regionID, Guid? formID, bool? enabled)
		{
			// Rows map onto SpReportAuditsNotDoneResult by column name.
			return dataConnection.QueryProc<SpReportAuditsNotDoneResult>("[dbo].[sp_Report_AuditsNotDone]", 
				new DataParameter("@customerID", customerID, DataType.Guid),
				new DataParameter("@regionID", regionID, DataType.Guid),
				new DataParameter("@formID", formID, DataType.Guid),
				new DataParameter("@enabled", enabled, DataType.Boolean)
			);
		}

		#endregion

		#region sp_Report_BulkFormCompletionReport


        /// <summary>
        /// ShowDisabled is an int rather than a bool, so any 32-bit value reaches the procedure.
        /// webuserid is the only Guid-typed ID, and the other IDs are VarChar strings.
        /// </summary>
        public static IEnumerable<SpReportBulkFormCompletionReportResult> SpReportBulkFormCompletionReport(this SelrerioControlIonicDB dataConnection, DateTime? start, DateTime? end, string customerid, string siteid, string formid, string parentregionID, string childregionid, Guid? webuserid, int? ShowDisabled)
		{
			// The parameter list follows the pattern reused by the form-answer exports below,
			// which add further filters after @ShowDisabled.
			return dataConnection.QueryProc<SpReportBulkFormCompletionReportResult>("[dbo].[sp_Report_BulkFormCompletionReport]", 
				new DataParameter("@start", start, DataType.DateTime),
				new DataParameter("@end", end, DataType.DateTime),
				new DataParameter("@customerid", customerid, DataType.VarChar),
				new DataParameter("@siteid", siteid, DataType.VarChar),
				new DataParameter("@formid", formid, DataType.VarChar),
				new DataParameter("@parentregionID", parentregionID, DataType.VarChar),
				new DataParameter("@childregionid", childregionid, DataType.VarChar),
				new DataParameter("@webuserid", webuserid, DataType.Guid),
				new DataParameter("@ShowDisabled", ShowDisabled, DataType.Int32)
			);
		}

		#endregion

		#region sp_Report_Exception


        public static IEnumerable<SpReportExceptionResult> SpReportException(this SelrerioControlIonicDB dataConnection, Guid? theCustomer, Guid? theForm, DateTime? StartDate, DateTime? EndDate)
		{
			// theCustomer and theForm are sent as uniqueidentifier, so null goes as SQL NULL and
			// not as Guid.Empty.
			return dataConnection.QueryProc<SpReportExceptionResult>("[dbo].[sp_Report_Exception]", 
				new DataParameter("@theCustomer", theCustomer, DataType.Guid),
				new DataParameter("@theForm", theForm, DataType.Guid),
				new DataParameter("@StartDate", StartDate, DataType.DateTime),
				new DataParameter("@EndDate", EndDate, DataType.DateTime)
			);
		}

		#endregion

		#region sp_Report_FormAnswerExport


        /// <summary>
        /// Takes the bulk completion report's arguments plus a questionid string.
        /// </summary>
        public static IEnumerable<SpReportFormAnswerExportResult> SpReportFormAnswerExport(this SelrerioControlIonicDB dataConnection, DateTime? start, DateTime? end, string customerid, string siteid, string formid, string parentregionID, string childregionid, string questionid, Guid? webuserid, int? ShowDisabled)
		{
			// questionid is sent as VarChar like the other ID strings. webuserid and ShowDisabled
			// keep their Guid and Int32 types.
			return dataConnection.QueryProc<SpReportFormAnswerExportResult>("[dbo].[sp_Report_FormAnswerExport]", 
				new DataParameter("@start", start, DataType.DateTime),
				new DataParameter("@end", end, DataType.DateTime),
				new DataParameter("@customerid", customerid, DataType.VarChar),
				new DataParameter("@siteid", siteid, DataType.VarChar),
				new DataParameter("@formid", formid, DataType.VarChar),
				new DataParameter("@parentregionID", parentregionID, DataType.VarChar),
				new DataParameter("@childregionid", childregionid, DataType.VarChar),
				new DataParameter("@questionid", questionid, DataType.VarChar),
				new DataParameter("@webuserid", webuserid, DataType.Guid),
				new DataParameter("@ShowDisabled", ShowDisabled, DataType.Int32)
			);
		}

		#endregion

		#region sp_Report_FormAnswerExport_Old


        /// <summary>
        /// Takes the same arguments as SpReportFormAnswerExport without webuserid and ShowDisabled,
        /// and returns its own result class.
        /// </summary>
        public static IEnumerable<SpReportFormAnswerExportOldResult> SpReportFormAnswerExportOld(this SelrerioControlIonicDB dataConnection, DateTime? start, DateTime? end, string customerid, string siteid, string formid, string parentregionID, string childregionid, string questionid)
		{
			// All six ID filters are sent as VarChar text.
			return dataConnection.QueryProc<SpReportFormAnswerExportOldResult>("[dbo].[sp_Report_FormAnswerExport_Old]", 
				new DataParameter("@start", start, DataType.DateTime),
				new DataParameter("@end", end, DataType.DateTime),
				new DataParameter("@customerid", customerid, DataType.VarChar),
				new DataParameter("@siteid", siteid, DataType.VarChar),
				new DataParameter("@formid", formid, DataType.VarChar),
				new DataParameter("@parentregionID", parentregionID, DataType.VarChar),
				new DataParameter("@childregionid", childregionid, DataType.VarChar),
				new DataParameter("@questionid", questionid, DataType.VarChar)
			);
		}

		#endregion

		#region sp_Report_FormAnswerExport_SiteFilter


        /// <summary>
        /// site_startswith is a nullable char sent as VarChar, so a non-null value arrives as a
        /// one-character string.
        /// </summary>
        public static IEnumerable<SpReportFormAnswerExportSiteFilterResult> SpReportFormAnswerExportSiteFilter(this SelrerioControlIonicDB dataConnection, DateTime? start, DateTime? end, string customerid, string siteid, string formid, string parentregionID, string childregionid, string questionid, Guid? webuserid, int? ShowDisabled, char? site_startswith)
		{
			// The other arguments match SpReportFormAnswerExport. Only @site_startswith is added.
			return dataConnection.QueryProc<SpReportFormAnswerExportSiteFilterResult>("[dbo].[sp_Report_FormAnswerExport_SiteFilter]", 
				new DataParameter("@start", start, DataType.DateTime),
				new DataParameter("@end", end, DataType.DateTime),
				new DataParameter("@customerid", customerid, DataType.VarChar),
				new DataParameter("@siteid", siteid, DataType.VarChar),
				new DataParameter("@formid", formid, DataType.VarChar),
				new DataParameter("@parentregionID", parentregionID, DataType.VarChar),
				new DataParameter("@childregionid", childregionid, DataType.VarChar),
				new DataParameter("@questionid", questionid, DataType.VarChar),
				new DataParameter("@webuserid", webuserid, DataType.Guid),
				new DataParameter("@ShowDisabled", ShowDisabled, DataType.Int32),
				new DataParameter("@site_startswith", site_startswith, DataType.VarChar)
			);
		}

		#endregion

		#region sp_Report_FormAnswerExportReportGarnonia


        /// <summary>
        /// Unlike the string-ID exports, every ID here except pdauserid is a Guid. Rows map onto
        /// SpReportFormAnswerExportReportOnpointResult, the class in the return type, so that class
        /// must fit this procedure's columns.
        /// </summary>
        public static IEnumerable<SpReportFormAnswerExportReportOnpointResult> SpReportFormAnswerExportReportGarnonia(this SelrerioControlIonicDB dataConnection, DateTime? start, DateTime? end, Guid? customerid, Guid? siteid, Guid? formid, Guid? parentregionID, Guid? childregionid, Guid? questionid, string pdauserid, Guid? webuserid, int? ShowDisabled)
		{
			// pdauserid is the only string filter and is sent as NVarChar.
			return dataConnection.QueryProc<SpReportFormAnswerExportReportOnpointResult>("[dbo].[sp_Report_FormAnswerExportReportGarnonia]", 
				new DataParameter("@start", start, DataType.DateTime),
				new DataParameter("@end", end, DataType.DateTime),
				new DataParameter("@customerid", customerid, DataType.Guid),
				new DataParameter("@siteid", siteid, DataType.Guid),
				new DataParameter("@formid", formid, DataType.Guid),
				new DataParameter("@parentregionID", parentregionID, DataType.Guid),
				new DataParameter("@childregionid", childregionid, DataType.Guid),
				new DataParameter("@questionid", questionid, DataType.Guid),
				new DataParameter("@pdauserid", pdauserid, DataType.NVarChar),
				new DataParameter("@webuserid", webuserid, DataType.Guid),
				new DataParameter("@ShowDisabled", ShowDisabled, DataType.Int32)
			);
		}

		#endregion

		#region sp_Report_FormAnswerExportSearchable


        /// <summary>
        /// answerContains is sent as VarChar text. Any matching on it happens inside the procedure.
        /// </summary>
        public static IEnumerable<SpReportFormAnswerExportSearchableResult> SpReportFormAnswerExportSearchable(this SelrerioControlIonicDB dataConnection, DateTime? start, DateTime? end, string customerid, string siteid, string formid, string parentregionID, string childregionid, string questionid, Guid? webuserid, int? ShowDisabled, string answerContains)
		{
			// The first ten arguments match SpReportFormAnswerExport, with @answerContains
			// appended.
			return dataConnection.QueryProc<SpReportFormAnswerExportSearchableResult>("[dbo].[sp_Report_FormAnswerExportSearchable]", 
				new DataParameter("@start", start, DataType.DateTime),
				new DataParameter("@end", end, DataType.DateTime),
				new DataParameter("@customerid", customerid, DataType.VarChar),
				new DataParameter("@siteid", siteid, DataType.VarChar),
				new DataParameter("@formid", formid, DataType.VarChar),
				new DataParameter("@parentregionID", parentregionID, DataType.VarChar),
				new DataParameter("@childregionid", childregionid, DataType.VarChar),
				new DataParameter("@questionid", questionid, DataType.VarChar),
				new DataParameter("@webuserid", webuserid, DataType.Guid),
				new DataParameter("@ShowDisabled", ShowDisabled, DataType.Int32),
				new DataParameter("@answerContains", answerContains, DataType.VarChar)
			);
		}

		#endregion

		#region sp_Report_FormQuestionPerformanceReport


        /// <summary>
        /// Takes the form-answer export arguments plus an engineerid string.
        /// </summary>
        public static IEnumerable<SpReportFormQuestionPerformanceReportResult> SpReportFormQuestionPerformanceReport(this SelrerioControlIonicDB dataConnection, DateTime? start, DateTime? end, string customerid, string siteid, string formid, string parentregionID, string childregionid, string questionid, Guid? webuserid, int? ShowDisabled, string engineerid)
		{
			// engineerid is sent as VarChar, like the other ID strings in this report.
			return dataConnection.QueryProc<SpReportFormQuestionPerformanceReportResult>("[dbo].[sp_Report_FormQuestionPerformanceReport]", 
				new DataParameter("@start", start, DataType.DateTime),
				new DataParameter("@end", end, DataType.DateTime),
				new DataParameter("@customerid", customerid, DataType.VarChar),
				new DataParameter("@siteid", siteid, DataType.VarChar),
				new DataParameter("@formid", formid, DataType.VarChar),
				new DataParameter("@parentregionID", parentregionID, DataType.VarChar),
				new DataParameter("@childregionid", childregionid, DataType.VarChar),
				new DataParameter("@questionid", questionid, DataType.VarChar),
				new DataParameter("@webuserid", webuserid, DataType.Guid),
				new DataParameter("@ShowDisabled", ShowDisabled, DataType.Int32),
				new DataParameter("@engineerid", engineerid, DataType.VarChar)
			);
		}

		#endregion

		#region sp_Report_FormSectionQuestionPerformance


        /// <summary>
        /// The C# parameters come in a different order from the other reports, starting with
        /// webuserid, so callers passing arguments by position must follow this signature.
        /// </summary>
        public static IEnumerable<SpReportFormSectionQuestionPerformanceResult> SpReportFormSectionQuestionPerformance(this SelrerioControlIonicDB dataConnection, Guid? webuserid, int? ShowDisabled, string parentregionID, string childregionid, string customerid, string siteid, string PDAUserID, DateTime? start, DateTime? end, string FormID, string SectionName, string QuestionText)
		{
			// FormID, SectionName and QuestionText are sent as VarChar. Because binding is by
			// name, the order of this list only needs to match the names, not the procedure's
			// declaration order.
			return dataConnection.QueryProc<SpReportFormSectionQuestionPerformanceResult>("[dbo].[sp_Report_FormSectionQuestionPerformance]", 
				new DataParameter("@webuserid", webuserid, DataType.Guid),
				new DataParameter("@ShowDisabled", ShowDisabled, DataType.Int32),
				new DataParameter("@parentregionID", parentregionID, DataType.VarChar),
				new DataParameter("@childregionid", childregionid, DataType.VarChar),
				new DataParameter("@customerid", customerid, DataType.VarChar),
				new DataParameter("@siteid", siteid, DataType.VarChar),
				new DataParameter("@PDAUserID", PDAUserID, DataType.VarChar),
				new DataParameter("@start", start, DataType.DateTime),
				new DataParameter("@end", end, DataType.DateTime),
				new DataParameter("@FormID", FormID, DataType.VarChar),
				new DataParameter("@SectionName", SectionName, DataType.VarChar),
				new DataParameter("@QuestionText", QuestionText, DataType.VarChar)
			);
		}

		#endregion

	}
}
