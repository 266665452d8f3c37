/*
 * Exposes stored procedures of the database behind SelrerioControlIonicDB as extension methods on
 * that connection type, so callers write db.SpGetAudits(...) instead of building commands. Each
 * method wraps its arguments in LinqToDB DataParameter objects with a fixed "@" name and an
 * explicit data type. It then either calls QueryProc, which maps each returned row to a result
 * class, or calls ExecuteProc, which returns the integer count the provider reports. The methods
 * share no state and need no call order among themselves; each works only on the connection passed
 * in. Two depart from that pattern: one copies an input-output parameter back into a ref argument,
 * and one maps rows with a hand-written reader delegate instead of by column name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;

using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Data;
using LinqToDB.Mapping;
#pragma warning disable 1591

namespace mellevan.shared.repositories.models
{
	public static partial class SelrerioControlIonicDBStoredProcedures
	{
		#region sp_FormAnswerExportReport_ByRegion

		/// <summary>
		/// The two date bounds go as DateTime, but formid goes as VarChar, a non-Unicode string
		/// type, unlike the NVarChar strings used by most other methods here. Each row is mapped to
		/// SpFormAnswerExportReportByRegionResult through the connection's mapping schema.
		/// </summary>
		public static IEnumerable<SpFormAnswerExportReportByRegionResult> SpFormAnswerExportReportByRegion(this SelrerioControlIonicDB dataConnection, DateTime? start, DateTime? end, string formid, Guid? regionid)
		{
			return dataConnection.QueryProc<SpFormAnswerExportReportByRegionResult>(
				"[dbo].[sp_FormAnswerExportReport_ByRegion]",
					new DataParameter("@start", start, LinqToDB.DataType.DateTime),
					new DataParameter("@end", end, LinqToDB.DataType.DateTime),
					new DataParameter("@formid", formid, LinqToDB.DataType.VarChar),
					new DataParameter("@regionid", regionid, LinqToDB.DataType.Guid));
		}

		#endregion

		#region sp_GetAudits

		/// <summary>
		/// Nine nullable arguments map one-to-one onto nine named parameters. For a
		/// stored-procedure call on SQL Server, values are matched by "@" name rather than by
		/// position, so renaming a DataParameter changes what the procedure receives. A null
		/// argument is passed as a database NULL rather than being dropped.
		/// </summary>
		public static IEnumerable<SpGetAuditsResult> SpGetAudits(this SelrerioControlIonicDB dataConnection, DateTime? start, DateTime? end, Guid? webuser, Guid? customerid, Guid? siteid, bool? showglobalforms, Guid? engineerid, string formname, Guid? regionid)
		{
			return dataConnection.QueryProc<SpGetAuditsResult>(
				"[dbo].[sp_GetAudits]",
					new DataParameter("@start", start, LinqToDB.DataType.DateTime),
					new DataParameter("@end", end, LinqToDB.DataType.DateTime),
					new DataParameter("@webuser", webuser, LinqToDB.DataType.Guid),
					new DataParameter("@customerid", customerid, LinqToDB.DataType.Guid),
					new DataParameter("@siteid", siteid, LinqToDB.DataType.Guid),
					new DataParameter("@showglobalforms", showglobalforms, LinqToDB.DataType.Boolean),
					new DataParameter("@engineerid", engineerid, LinqToDB.DataType.Guid),
					new DataParameter("@formname", formname, LinqToDB.DataType.NVarChar),
					new DataParameter("@regionid", regionid, LinqToDB.DataType.Guid));
		}

		#endregion

		#region sp_GetAudits_old

		/// <summary>
		/// Takes the same three arguments, with the same names and types, as SpGetAuditsOldv2
		/// below. Only the procedure name and the result class differ.
		/// </summary>
		public static IEnumerable<SpGetAuditsOldResult> SpGetAuditsOld(this SelrerioControlIonicDB dataConnection, DateTime? start, DateTime? end, Guid? webuser)
		{
			return dataConnection.QueryProc<SpGetAuditsOldResult>(
				"[dbo].[sp_GetAudits_old]",
					new DataParameter("@start", start, LinqToDB.DataType.DateTime),
					new DataParameter("@end", end, LinqToDB.DataType.DateTime),
					new DataParameter("@webuser", webuser, LinqToDB.DataType.Guid));
		}

		#endregion

		#region sp_GetAudits_oldv2

		/// <summary>
		/// Shares its parameter list with SpGetAuditsOld, so a caller can switch between them by
		/// changing only the method name and the element type it expects.
		/// </summary>
		public static IEnumerable<SpGetAuditsOldv2Result> SpGetAuditsOldv2(this SelrerioControlIonicDB dataConnection, DateTime? start, DateTime? end, Guid? webuser)
		{
			return dataConnection.QueryProc<SpGetAuditsOldv2Result>(
				"[dbo].[sp_GetAudits_oldv2]",
					new DataParameter("@start", start, LinqToDB.DataType.DateTime),
					new DataParameter("@end", end, LinqToDB.DataType.DateTime),
					new DataParameter("@webuser", webuser, LinqToDB.DataType.Guid));
		}

		#endregion

		#region sp_GetCustomersInWebUserDepots

		public static IEnumerable<SpGetCustomersInWebUserDepotsResult> SpGetCustomersInWebUserDepots(this SelrerioControlIonicDB dataConnection, Guid? webuser)
		{
			return dataConnection.QueryProc<SpGetCustomersInWebUserDepotsResult>(
				"[dbo].[sp_GetCustomersInWebUserDepots]",
					new DataParameter("@webuser", webuser, LinqToDB.DataType.Guid));
		}

		#endregion

		#region sp_GetDepotEngineerDropDownListForWebUser

		/// <summary>
		/// filter is sent as NVarChar with no length set on the DataParameter, so any length limit
		/// comes from the procedure's own declaration. IncludeDisabled is a nullable Boolean, so it
		/// can also be sent as NULL.
		/// </summary>
		public static IEnumerable<SpGetDepotEngineerDropDownListForWebUserResult> SpGetDepotEngineerDropDownListForWebUser(this SelrerioControlIonicDB dataConnection, Guid? WebUserID, bool? IncludeDisabled, string filter)
		{
			return dataConnection.QueryProc<SpGetDepotEngineerDropDownListForWebUserResult>(
				"[dbo].[sp_GetDepotEngineerDropDownListForWebUser]",
					new DataParameter("@WebUserID", WebUserID, LinqToDB.DataType.Guid),
					new DataParameter("@IncludeDisabled", IncludeDisabled, LinqToDB.DataType.Boolean),
					new DataParameter("@filter", filter, LinqToDB.DataType.NVarChar));
		}

		#endregion

		#region sp_GetDepotEngineerTeamsDropDownListForWebUser

		/// <summary>
		/// Takes only WebUserID, unlike the engineer and web-user drop-down methods around it,
		/// which also take an IncludeDisabled flag and a string.
		/// </summary>
		public static IEnumerable<SpGetDepotEngineerTeamsDropDownListForWebUserResult> SpGetDepotEngineerTeamsDropDownListForWebUser(this SelrerioControlIonicDB dataConnection, Guid? WebUserID)
		{
			return dataConnection.QueryProc<SpGetDepotEngineerTeamsDropDownListForWebUserResult>(
				"[dbo].[sp_GetDepotEngineerTeamsDropDownListForWebUser]",
					new DataParameter("@WebUserID", WebUserID, LinqToDB.DataType.Guid));
		}

		#endregion

		#region sp_GetDepotWebuserDropDownListForWebUser

		/// <summary>
		/// InactiveLabel is a caller-supplied NVarChar string passed straight through to the
		/// procedure. Nothing here checks or changes it.
		/// </summary>
		public static IEnumerable<SpGetDepotWebuserDropDownListForWebUserResult> SpGetDepotWebuserDropDownListForWebUser(this SelrerioControlIonicDB dataConnection, Guid? WebUserID, bool? IncludeDisabled, string InactiveLabel)
		{
			return dataConnection.QueryProc<SpGetDepotWebuserDropDownListForWebUserResult>(
				"[dbo].[sp_GetDepotWebuserDropDownListForWebUser]",
					new DataParameter("@WebUserID", WebUserID, LinqToDB.DataType.Guid),
					new DataParameter("@IncludeDisabled", IncludeDisabled, LinqToDB.DataType.Boolean),
					new DataParameter("@InactiveLabel", InactiveLabel, LinqToDB.DataType.NVarChar));
		}

		#endregion

		#region sp_GetHKSchedule

		/// <summary>
		/// The site Guid comes first and the two schedule bounds follow it. SpGetIncidents puts its
		/// Guid last, but because the types differ, a call with swapped arguments fails to compile.
		/// </summary>
		public static IEnumerable<SpGetHKScheduleResult> SpGetHKSchedule(this SelrerioControlIonicDB dataConnection, Guid? siteid, DateTime? ScheduleStart, DateTime? ScheduleEnd)
		{
			return dataConnection.QueryProc<SpGetHKScheduleResult>(
				"[dbo].[sp_GetHKSchedule]",
					new DataParameter("@siteid", siteid, LinqToDB.DataType.Guid),
					new DataParameter("@ScheduleStart", ScheduleStart, LinqToDB.DataType.DateTime),
					new DataParameter("@ScheduleEnd", ScheduleEnd, LinqToDB.DataType.DateTime));
		}

		#endregion

		#region sp_GetHKScheduleForDay_IncNoTag

		/// <summary>
		/// Has the same signature as SpGetHKScheduleForDayIncNoTagPre20181105. A single DateTime
		/// selects the day, and it is sent with its full time part because the type is DateTime,
		/// not Date.
		/// </summary>
		public static IEnumerable<SpGetHKScheduleForDayIncNoTagResult> SpGetHKScheduleForDayIncNoTag(this SelrerioControlIonicDB dataConnection, Guid? siteid, DateTime? date)
		{
			return dataConnection.QueryProc<SpGetHKScheduleForDayIncNoTagResult>(
				"[dbo].[sp_GetHKScheduleForDay_IncNoTag]",
					new DataParameter("@siteid", siteid, LinqToDB.DataType.Guid),
					new DataParameter("@date", date, LinqToDB.DataType.DateTime));
		}

		#endregion

		#region sp_GetHKScheduleForDay_IncNoTag_pre20181105

		/// <summary>
		/// Identical in arguments to SpGetHKScheduleForDayIncNoTag; only the procedure name and the
		/// mapped result class differ.
		/// </summary>
		public static IEnumerable<SpGetHKScheduleForDayIncNoTagPre20181105Result> SpGetHKScheduleForDayIncNoTagPre20181105(this SelrerioControlIonicDB dataConnection, Guid? siteid, DateTime? date)
		{
			return dataConnection.QueryProc<SpGetHKScheduleForDayIncNoTagPre20181105Result>(
				"[dbo].[sp_GetHKScheduleForDay_IncNoTag_pre20181105]",
					new DataParameter("@siteid", siteid, LinqToDB.DataType.Guid),
					new DataParameter("@date", date, LinqToDB.DataType.DateTime));
		}

		#endregion

		#region sp_GetIncidents

		public static IEnumerable<SpGetIncidentsResult> SpGetIncidents(this SelrerioControlIonicDB dataConnection, DateTime? start, DateTime? end, Guid? siteid)
		{
			return dataConnection.QueryProc<SpGetIncidentsResult>(
				"[dbo].[sp_GetIncidents]",
					new DataParameter("@start", start, LinqToDB.DataType.DateTime),
					new DataParameter("@end", end, LinqToDB.DataType.DateTime),
					new DataParameter("@siteid", siteid, LinqToDB.DataType.Guid));
		}

		#endregion

		#region sp_GetJobEditAfterCompletionLogs

		/// <summary>
		/// Sends one Guid and maps the returned rows to SpGetJobEditAfterCompletionLogsResult.
		/// </summary>
		public static IEnumerable<SpGetJobEditAfterCompletionLogsResult> SpGetJobEditAfterCompletionLogs(this SelrerioControlIonicDB dataConnection, Guid? JobID)
		{
			return dataConnection.QueryProc<SpGetJobEditAfterCompletionLogsResult>(
				"[dbo].[sp_GetJobEditAfterCompletionLogs]",
					new DataParameter("@JobID", JobID, LinqToDB.DataType.Guid));
		}

		#endregion

		#region sp_GetJobsForPlanner

		/// <summary>
		/// engineerids is a single NVarChar string, not a collection, so any set of engineers must
		/// be packed into that one string by the caller in whatever form the procedure reads.
		/// </summary>
		public static IEnumerable<SpGetJobsForPlannerResult> SpGetJobsForPlanner(this SelrerioControlIonicDB dataConnection, DateTime? start, DateTime? end, string engineerids)
		{
			return dataConnection.QueryProc<SpGetJobsForPlannerResult>(
				"[dbo].[sp_GetJobsForPlanner]",
					new DataParameter("@start", start, LinqToDB.DataType.DateTime),
					new DataParameter("@end", end, LinqToDB.DataType.DateTime),
					new DataParameter("@engineerids", engineerids, LinqToDB.DataType.NVarChar));
		}

		#endregion

		#region sp_GetJobsNearMe

		/// <summary>
		/// MyLat and MyLng are sent as Decimal, and no precision or scale is set on these
		/// DataParameters, so that choice is left to the provider. Callers holding double
		/// coordinates must convert them to decimal first.
		/// </summary>
		public static IEnumerable<SpGetJobsNearMeResult> SpGetJobsNearMe(this SelrerioControlIonicDB dataConnection, Guid? EngineerID, DateTime? Start, DateTime? End, decimal? MyLat, decimal? MyLng)
		{
			return dataConnection.QueryProc<SpGetJobsNearMeResult>(
				"[dbo].[sp_GetJobsNearMe]",
					new DataParameter("@EngineerID", EngineerID, LinqToDB.DataType.Guid),
					new DataParameter("@Start", Start, LinqToDB.DataType.DateTime),
					new DataParameter("@End", End, LinqToDB.DataType.DateTime),
					new DataParameter("@MyLat", MyLat, LinqToDB.DataType.Decimal),
					new DataParameter("@MyLng", MyLng, LinqToDB.DataType.Decimal));
		}

		#endregion

		#region sp_GetQuoteAcceptRejectWebUsersWithEmails

		/// <summary>
		/// Sends a single WebUserID Guid and returns the mapped rows.
		/// </summary>
		public static IEnumerable<SpGetQuoteAcceptRejectWebUsersWithEmailsResult> SpGetQuoteAcceptRejectWebUsersWithEmails(this SelrerioControlIonicDB dataConnection, Guid? WebUserID)
		{
			return dataConnection.QueryProc<SpGetQuoteAcceptRejectWebUsersWithEmailsResult>(
				"[dbo].[sp_GetQuoteAcceptRejectWebUsersWithEmails]",
					new DataParameter("@WebUserID", WebUserID, LinqToDB.DataType.Guid));
		}

		#endregion

		#region sp_GetRelatedJobs

		/// <summary>
		/// JobID goes as a Guid, while PDAUserID is a string sent as NVarChar, not a Guid.
		/// </summary>
		public static IEnumerable<SpGetRelatedJobsResult> SpGetRelatedJobs(this SelrerioControlIonicDB dataConnection, Guid? JobID, string PDAUserID)
		{
			return dataConnection.QueryProc<SpGetRelatedJobsResult>(
				"[dbo].[sp_GetRelatedJobs]",
					new DataParameter("@JobID", JobID, LinqToDB.DataType.Guid),
					new DataParameter("@PDAUserID", PDAUserID, LinqToDB.DataType.NVarChar));
		}

		#endregion

		#region sp_GetSitesInWebUserDepots

		public static IEnumerable<SpGetSitesInWebUserDepotsResult> SpGetSitesInWebUserDepots(this SelrerioControlIonicDB dataConnection, Guid? webuser)
		{
			return dataConnection.QueryProc<SpGetSitesInWebUserDepotsResult>(
				"[dbo].[sp_GetSitesInWebUserDepots]",
					new DataParameter("@webuser", webuser, LinqToDB.DataType.Guid));
		}

		#endregion

		#region sp_helpdiagramdefinition

		/// <summary>
		/// Shares its two arguments with SpHelpdiagrams. owner_id is a nullable int sent as Int32,
		/// so passing null sends a database NULL.
		/// </summary>
		public static IEnumerable<SpHelpdiagramdefinitionResult> SpHelpdiagramdefinition(this SelrerioControlIonicDB dataConnection, string diagramname, int? owner_id)
		{
			return dataConnection.QueryProc<SpHelpdiagramdefinitionResult>(
				"[dbo].[sp_helpdiagramdefinition]",
					new DataParameter("@diagramname", diagramname, LinqToDB.DataType.NVarChar),
					new DataParameter("@owner_id", owner_id, LinqToDB.DataType.Int32));
		}

		#endregion

		#region sp_helpdiagrams

		/// <summary>
		/// Same parameters as SpHelpdiagramdefinition, but rows are mapped to SpHelpdiagramsResult.
		/// </summary>
		public static IEnumerable<SpHelpdiagramsResult> SpHelpdiagrams(this SelrerioControlIonicDB dataConnection, string diagramname, int? owner_id)
		{
			return dataConnection.QueryProc<SpHelpdiagramsResult>(
				"[dbo].[sp_helpdiagrams]",
					new DataParameter("@diagramname", diagramname, LinqToDB.DataType.NVarChar),
					new DataParameter("@owner_id", owner_id, LinqToDB.DataType.Int32));
		}

		#endregion

		#region sp_Import_AnswerXML

		/// <summary>
		/// Uses ExecuteProc, so no result set is read. The returned int is the affected-record
		/// count reported by the provider, not a value selected by the procedure.
		/// </summary>
		public static int SpImportAnswerXML(this SelrerioControlIonicDB dataConnection, Guid? questionTypeID)
		{
			return dataConnection.ExecuteProc(
				"[dbo].[sp_Import_AnswerXML]",
					new DataParameter("@questionTypeID", questionTypeID, LinqToDB.DataType.Guid));
		}

		#endregion

		#region sp_Import_Belrerix_AssetCostUpdate_Validate

		/// <summary>
		/// Takes no arguments beyond the connection. Like the other Validate methods, it returns
		/// rows through QueryProc, while the matching import methods return only an ExecuteProc
		/// count.
		/// </summary>
		public static IEnumerable<SpImportBelrerixAssetCostUpdateValidateResult> SpImportBelrerixAssetCostUpdateValidate(this SelrerioControlIonicDB dataConnection)
		{
			return dataConnection.QueryProc<SpImportBelrerixAssetCostUpdateValidateResult>(
				"[dbo].[sp_Import_Belrerix_AssetCostUpdate_Validate]");
		}

		#endregion

		#region sp_Import_AssetCSV

		/// <summary>
		/// Runs with no parameters and returns the provider's affected-record count.
		/// </summary>
		public static int SpImportAssetCSV(this SelrerioControlIonicDB dataConnection)
		{
			return dataConnection.ExecuteProc(
				"[dbo].[sp_Import_AssetCSV]");
		}

		#endregion

		#region sp_Import_AssetCSV_Validate

		/// <summary>
		/// A parameterless query whose rows map to SpImportAssetCSVValidateResult.
		/// </summary>
		public static IEnumerable<SpImportAssetCSVValidateResult> SpImportAssetCSVValidate(this SelrerioControlIonicDB dataConnection)
		{
			return dataConnection.QueryProc<SpImportAssetCSVValidateResult>(
				"[dbo].[sp_Import_AssetCSV_Validate]");
		}

		#endregion

		#region sp_Import_CustomerCSV_Validate

		/// <summary>
		/// A parameterless query whose rows map to SpImportCustomerCSVValidateResult.
		/// </summary>
		public static IEnumerable<SpImportCustomerCSVValidateResult> SpImportCustomerCSVValidate(this SelrerioControlIonicDB dataConnection)
		{
			return dataConnection.QueryProc<SpImportCustomerCSVValidateResult>(
				"[dbo].[sp_Import_CustomerCSV_Validate]");
		}

		#endregion

		#region sp_Import_EngineerCSV

		/// <summary>
		/// A parameterless execute call; the result is the affected-record count.
		/// </summary>
		public static int SpImportEngineerCSV(this SelrerioControlIonicDB dataConnection)
		{
			return dataConnection.ExecuteProc(
				"[dbo].[sp_Import_EngineerCSV]");
		}

		#endregion

		#region sp_Import_JobCSV_RemoveNewCrmRows

		/// <summary>
		/// A parameterless execute call; as with the other ExecuteProc wrappers, any rows the
		/// procedure selects are not returned to the caller.
		/// </summary>
		public static int SpImportJobCSVRemoveNewCrmRows(this SelrerioControlIonicDB dataConnection)
		{
			return dataConnection.ExecuteProc(
				"[dbo].[sp_Import_JobCSV_RemoveNewCrmRows]");
		}

		#endregion

		#region sp_Import_JobXML

		public static int SpImportJobXML(this SelrerioControlIonicDB dataConnection, string webusername, ref Guid? jobid)
		{
			// The parameters are kept in a named array so the @jobid parameter can be read after
			// execution. The read below uses index 1, so reordering this array would read
			// @webusername instead.
			var parameters = new []
			{
				new DataParameter("@webusername", webusername, LinqToDB.DataType.NVarChar),
				new DataParameter("@jobid", jobid, LinqToDB.DataType.Guid) { Direction = ParameterDirection.InputOutput },
			};

			// ExecuteProc runs the procedure with both parameters. Its count is held in ret so the
			// output value can be copied to jobid before returning.
			var ret = dataConnection.ExecuteProc(
				"[dbo].[sp_Import_JobXML]",
				parameters);

			// ExecuteProc writes the output value back into the @jobid parameter. Converter.ChangeTypeTo
			// turns a database null in the returned value into a null Guid?.
			jobid = Converter.ChangeTypeTo<Guid?>(parameters[1].Value);

			// Returns the affected-record count, not the job id; the id reaches the caller only
			// through the ref argument.
			return ret;
		}

		#endregion

		#region sp_Import_PartXML

		/// <summary>
		/// A parameterless execute call that returns the affected-record count.
		/// </summary>
		public static int SpImportPartXML(this SelrerioControlIonicDB dataConnection)
		{
			return dataConnection.ExecuteProc(
				"[dbo].[sp_Import_PartXML]");
		}

		#endregion

		#region sp_Import_SiteCSV

		/// <summary>
		/// A parameterless execute call that returns the affected-record count.
		/// </summary>
		public static int SpImportSiteCSV(this SelrerioControlIonicDB dataConnection)
		{
			return dataConnection.ExecuteProc(
				"[dbo].[sp_Import_SiteCSV]");
		}

		#endregion

		#region sp_Import_SiteCSV_Validate

		/// <summary>
		/// A parameterless query whose rows map to SpImportSiteCSVValidateResult.
		/// </summary>
		public static IEnumerable<SpImportSiteCSVValidateResult> SpImportSiteCSVValidate(this SelrerioControlIonicDB dataConnection)
		{
			return dataConnection.QueryProc<SpImportSiteCSVValidateResult>(
				"[dbo].[sp_Import_SiteCSV_Validate]");
		}

		#endregion

		#region sp_JobStatusbySLA_OneEngineer

		/// <summary>
		/// start and end are declared as Date, unlike the DateTime bounds elsewhere in this class,
		/// so they are sent with a date-only type. jobstatus, jobtype and priority are nullable
		/// ints sent as Int32.
		/// </summary>
		public static IEnumerable<SpJobStatusbySLAOneEngineerResult> SpJobStatusbySLAOneEngineer(this SelrerioControlIonicDB dataConnection, Guid? mobileuser, Guid? site, Guid? customer, DateTime? start, DateTime? end, int? jobstatus, int? jobtype, int? priority, Guid? webuser)
		{
			return dataConnection.QueryProc<SpJobStatusbySLAOneEngineerResult>(
				"[dbo].[sp_JobStatusbySLA_OneEngineer]",
					new DataParameter("@mobileuser", mobileuser, LinqToDB.DataType.Guid),
					new DataParameter("@site", site, LinqToDB.DataType.Guid),
					new DataParameter("@customer", customer, LinqToDB.DataType.Guid),
					new DataParameter("@start", start, LinqToDB.DataType.Date),
					new DataParameter("@end", end, LinqToDB.DataType.Date),
					new DataParameter("@jobstatus", jobstatus, LinqToDB.DataType.Int32),
					new DataParameter("@jobtype", jobtype, LinqToDB.DataType.Int32),
					new DataParameter("@priority", priority, LinqToDB.DataType.Int32),
					new DataParameter("@webuser", webuser, LinqToDB.DataType.Guid));
		}

		#endregion

		#region sp_NewPayment

		/// <summary>
		/// The three prices are C# doubles sent as Double, a binary floating-point type, so amounts
		/// such as 0.1 are not held exactly. The three counts and the config id are nullable Int32
		/// values.
		/// </summary>
		public static int SpNewPayment(this SelrerioControlIonicDB dataConnection, int? theCustomerConfigID, int? theMaxMobileUsers, int? theMaxWebUsers, string thePayPalProfile, double? theWebUserPrice, double? theMobileUserPrice, double? theSiteLicencePrice)
		{
			return dataConnection.ExecuteProc(
				"[dbo].[sp_NewPayment]",
					new DataParameter("@theCustomerConfigID", theCustomerConfigID, LinqToDB.DataType.Int32),
					new DataParameter("@theMaxMobileUsers", theMaxMobileUsers, LinqToDB.DataType.Int32),
					new DataParameter("@theMaxWebUsers", theMaxWebUsers, LinqToDB.DataType.Int32),
					new DataParameter("@thePayPalProfile", thePayPalProfile, LinqToDB.DataType.NVarChar),
					new DataParameter("@theWebUserPrice", theWebUserPrice, LinqToDB.DataType.Double),
					new DataParameter("@theMobileUserPrice", theMobileUserPrice, LinqToDB.DataType.Double),
					new DataParameter("@theSiteLicencePrice", theSiteLicencePrice, LinqToDB.DataType.Double));
		}

		#endregion

		#region sp_NewSignUp1

		/// <summary>
		/// All three strings go as NVarChar with no length set. theToken is a nullable Guid, so a
		/// null token is sent as a database NULL.
		/// </summary>
		public static int SpNewSignUp1(this SelrerioControlIonicDB dataConnection, string theCompanyName, string theEmail, string thePassword, Guid? theToken)
		{
			return dataConnection.ExecuteProc(
				"[dbo].[sp_NewSignUp1]",
					new DataParameter("@theCompanyName", theCompanyName, LinqToDB.DataType.NVarChar),
					new DataParameter("@theEmail", theEmail, LinqToDB.DataType.NVarChar),
					new DataParameter("@thePassword", thePassword, LinqToDB.DataType.NVarChar),
					new DataParameter("@theToken", theToken, LinqToDB.DataType.Guid));
		}

		#endregion

		#region sp_NewSignUp2

		/// <summary>
		/// Unlike SpNewSignUp1, this takes an integer company id and two user limits, but it still
		/// sends theEmail and thePassword as NVarChar.
		/// </summary>
		public static int SpNewSignUp2(this SelrerioControlIonicDB dataConnection, int? theCompanyID, int? theMaxMobileUsers, int? theMaxWebUsers, string theEmail, string thePassword)
		{
			return dataConnection.ExecuteProc(
				"[dbo].[sp_NewSignUp2]",
					new DataParameter("@theCompanyID", theCompanyID, LinqToDB.DataType.Int32),
					new DataParameter("@theMaxMobileUsers", theMaxMobileUsers, LinqToDB.DataType.Int32),
					new DataParameter("@theMaxWebUsers", theMaxWebUsers, LinqToDB.DataType.Int32),
					new DataParameter("@theEmail", theEmail, LinqToDB.DataType.NVarChar),
					new DataParameter("@thePassword", thePassword, LinqToDB.DataType.NVarChar));
		}

		#endregion

		#region sp_NextJobNumber

		/// <summary>
		/// Maps rows with an explicit reader delegate instead of by column name. This means
		/// whatever the first column is called, it lands in Column1.
		/// </summary>
		public static IEnumerable<SpNextJobNumberResult> SpNextJobNumber(this SelrerioControlIonicDB dataConnection, Guid? webUser)
		{
			// The mapping schema is read once, outside the delegate, and then reused for every row
			// the reader produces.
			var ms = dataConnection.MappingSchema;

			return dataConnection.QueryProc<SpNextJobNumberResult>(
				dataReader =>
			{
				// Only ordinal 0 is read, and any further columns are ignored. If the procedure
				// returns no rows, this delegate never runs and the sequence is empty. The value
				// is converted to string using the connection's mapping schema.
				return new SpNextJobNumberResult
				{
					Column1 = Converter.ChangeTypeTo<string>(dataReader.GetValue(0), ms),
				};
			},
				"[dbo].[sp_NextJobNumber]",
					new DataParameter("@webUser", webUser, LinqToDB.DataType.Guid));
		}

		#endregion

		#region sp_GARRADEX50_BlendedLocationBoundaryCreate

		/// <summary>
		/// Sends a single LocationID Guid through ExecuteProc and returns the provider's
		/// affected-record count.
		/// </summary>
		public static int SpGARRADEX50BlendedLocationBoundaryCreate(this SelrerioControlIonicDB dataConnection, Guid? LocationID)
		{
			return dataConnection.ExecuteProc(
				"[dbo].[sp_GARRADEX50_BlendedLocationBoundaryCreate]",
					new DataParameter("@LocationID", LocationID, LinqToDB.DataType.Guid));
		}

		#endregion

		#region sp_parameter_auditors

		/// <summary>
		/// Takes no arguments and maps the returned rows to SpParameterAuditorsResult.
		/// </summary>
		public static IEnumerable<SpParameterAuditorsResult> SpParameterAuditors(this SelrerioControlIonicDB dataConnection)
		{
			return dataConnection.QueryProc<SpParameterAuditorsResult>(
				"[dbo].[sp_parameter_auditors]");
		}

		#endregion
	}
}
#pragma warning restore 1591
