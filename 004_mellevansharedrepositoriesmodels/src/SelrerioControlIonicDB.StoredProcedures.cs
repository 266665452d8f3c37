/*
 * Exposes SQL Server stored procedures as typed extension methods on SelrerioControlIonicDB, so
 * callers write db.SpReportSiteStatus(...) instead of building commands by hand. Every method does
 * the same two steps: it wraps each argument in a linq2db DataParameter with an explicit name and
 * SQL type, then passes the procedure name and those parameters to QueryProc or to ExecuteProc.
 * QueryProc maps result rows onto the given class, and ExecuteProc runs the procedure for its
 * effects and returns an int. The methods hold no state and never open, close or dispose the
 * connection, which stays owned by the caller. Arguments are not checked here, so any validation
 * or defaulting happens inside the procedures.
 */
namespace mellevan.shared.repositories.models
{
    using System;
    using System.Data.SqlTypes;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using LinqToDB;
    using LinqToDB.Data;
    using LinqToDB.Mapping;

    public static partial class SelrerioControlIonicDBStoredProcedures
    {
        #region sp_Report_JobDataExport

        /// <summary>
        /// Takes two separate date ranges, startDate/endDate and CompleteDate_From/CompleteDate_To,
        /// plus three integer filters. Every argument is nullable and is always added as a
        /// parameter, so the procedure decides what a null filter means.
        /// </summary>
        public static IEnumerable<SpReportJobDataExportResult> SpReportJobDataExport(this SelrerioControlIonicDB dataConnection, DateTime? startDate, DateTime? endDate, int? jobTypeID, int? priority, int? jobStatusID, DateTime? CompleteDate_From, DateTime? CompleteDate_To)
        {
            // The "@..." strings must match the procedure's declared parameter names exactly.
            // Renaming a C# argument is harmless, but editing one of these strings breaks the
            // call.
            return dataConnection.QueryProc<SpReportJobDataExportResult>("[dbo].[sp_Report_JobDataExport]",
                new DataParameter("@startDate", startDate, DataType.DateTime),
                new DataParameter("@endDate", endDate, DataType.DateTime),
                new DataParameter("@jobTypeID", jobTypeID, DataType.Int32),
                new DataParameter("@priority", priority, DataType.Int32),
                new DataParameter("@jobStatusID", jobStatusID, DataType.Int32),
                new DataParameter("@CompleteDate_From", CompleteDate_From, DataType.DateTime),
                new DataParameter("@CompleteDate_To", CompleteDate_To, DataType.DateTime));
        }

        #endregion

        #region sp_Report_JobDataExport_20160617

        /// <summary>
        /// Same argument set as SpReportJobDataExport without the completion-date pair. It returns
        /// its own row class, so the two methods' results cannot be used interchangeably.
        /// </summary>
        public static IEnumerable<SpReportJobDataExport20160617Result> SpReportJobDataExport20160617(this SelrerioControlIonicDB dataConnection, DateTime? startDate, DateTime? endDate, int? jobTypeID, int? priority, int? jobStatusID)
        {
            // Dates go as SQL datetime, which keeps only about 1/300 of a second. For example, an
            // endDate of 23:59:59.999 rounds up to the next midnight, which widens an inclusive
            // upper bound by a day.
            return dataConnection.QueryProc<SpReportJobDataExport20160617Result>("[dbo].[sp_Report_JobDataExport_20160617]",
                new DataParameter("@startDate", startDate, DataType.DateTime),
                new DataParameter("@endDate", endDate, DataType.DateTime),
                new DataParameter("@jobTypeID", jobTypeID, DataType.Int32),
                new DataParameter("@priority", priority, DataType.Int32),
                new DataParameter("@jobStatusID", jobStatusID, DataType.Int32));
        }

        #endregion

        #region sp_Report_JobDataExport5400

        /// <summary>
        /// Adds a nullable bool sent as DataType.Boolean, that is SQL bit: true becomes 1 and false
        /// becomes 0, while null stays distinct from false.
        /// </summary>
        public static IEnumerable<SpReportJobDataExport5400Result> SpReportJobDataExport5400(this SelrerioControlIonicDB dataConnection, DateTime? startDate, DateTime? endDate, int? jobTypeID, int? priority, int? jobStatusID, bool? enabled)
        {
            // Row columns are mapped onto SpReportJobDataExport5400Result by name. If the
            // procedure renames a column, the matching property is no longer filled from it, so
            // procedure and class have to change together.
            return dataConnection.QueryProc<SpReportJobDataExport5400Result>("[dbo].[sp_Report_JobDataExport5400]",
                new DataParameter("@startDate", startDate, DataType.DateTime),
                new DataParameter("@endDate", endDate, DataType.DateTime),
                new DataParameter("@jobTypeID", jobTypeID, DataType.Int32),
                new DataParameter("@priority", priority, DataType.Int32),
                new DataParameter("@jobStatusID", jobStatusID, DataType.Int32),
                new DataParameter("@enabled", enabled, DataType.Boolean));
        }

        #endregion

        #region sp_Report_MachineLifetime

        /// <summary>
        /// All five filters identify a machine in different ways. The strings go as NVarChar, so
        /// Unicode characters in model, asset or serial numbers reach the server intact, and a null
        /// string and an empty string arrive as different values.
        /// </summary>
        public static IEnumerable<SpReportMachineLifetimeResult> SpReportMachineLifetime(this SelrerioControlIonicDB dataConnection, string clientRefNo, Guid? jobTaskID, string modelName, string assetNumber, string serialNumber)
        {
            // jobTaskID is a Guid typed as uniqueidentifier, while the other four keys are text.
            return dataConnection.QueryProc<SpReportMachineLifetimeResult>("[dbo].[sp_Report_MachineLifetime]",
                new DataParameter("@clientRefNo", clientRefNo, DataType.NVarChar),
                new DataParameter("@jobTaskID", jobTaskID, DataType.Guid),
                new DataParameter("@modelName", modelName, DataType.NVarChar),
                new DataParameter("@assetNumber", assetNumber, DataType.NVarChar),
                new DataParameter("@serialNumber", serialNumber, DataType.NVarChar));
        }

        #endregion

        #region sp_Report_Parameter_Customer

        /// <summary>
        /// ShowDisabled and ShowAll are int? rather than bool?, so any integer passes through and
        /// the accepted values are set by the procedure. ParentRegions and Regions are single
        /// strings: any list of regions has to be packed into one value in whatever format the
        /// procedure parses.
        /// </summary>
        public static IEnumerable<SpReportParameterCustomerResult> SpReportParameterCustomer(this SelrerioControlIonicDB dataConnection, Guid? webuserid, int? ShowDisabled, int? ShowAll, string ParentRegions, string Regions)
        {
            // Parameter order follows the method signature, but the procedure receives them by
            // name.
            return dataConnection.QueryProc<SpReportParameterCustomerResult>("[dbo].[sp_Report_Parameter_Customer]",
                new DataParameter("@webuserid", webuserid, DataType.Guid),
                new DataParameter("@ShowDisabled", ShowDisabled, DataType.Int32),
                new DataParameter("@ShowAll", ShowAll, DataType.Int32),
                new DataParameter("@ParentRegions", ParentRegions, DataType.NVarChar),
                new DataParameter("@Regions", Regions, DataType.NVarChar));
        }

        #endregion

        #region sp_Report_Parameter_Form

        /// <summary>
        /// Has the same user, flag and region arguments as SpReportParameterCustomer, with a
        /// Customers string inserted before the region strings. Like the region strings, it is one
        /// NVarChar value.
        /// </summary>
        public static IEnumerable<SpReportParameterFormResult> SpReportParameterForm(this SelrerioControlIonicDB dataConnection, Guid? webuserid, int? ShowDisabled, int? ShowAll, string Customers, string ParentRegions, string Regions)
        {
            return dataConnection.QueryProc<SpReportParameterFormResult>("[dbo].[sp_Report_Parameter_Form]",
                new DataParameter("@webuserid", webuserid, DataType.Guid),
                new DataParameter("@ShowDisabled", ShowDisabled, DataType.Int32),
                new DataParameter("@ShowAll", ShowAll, DataType.Int32),
                new DataParameter("@Customers", Customers, DataType.NVarChar),
                new DataParameter("@ParentRegions", ParentRegions, DataType.NVarChar),
                new DataParameter("@Regions", Regions, DataType.NVarChar));
        }

        #endregion

        #region sp_Report_Parameter_RegionChild

        /// <summary>
        /// Takes ParentRegions but no Regions string, unlike the customer, form and site lookups.
        /// </summary>
        public static IEnumerable<SpReportParameterRegionChildResult> SpReportParameterRegionChild(this SelrerioControlIonicDB dataConnection, Guid? webuserid, int? ShowDisabled, int? ShowAll, string ParentRegions)
        {
            return dataConnection.QueryProc<SpReportParameterRegionChildResult>("[dbo].[sp_Report_Parameter_RegionChild]",
                new DataParameter("@webuserid", webuserid, DataType.Guid),
                new DataParameter("@ShowDisabled", ShowDisabled, DataType.Int32),
                new DataParameter("@ShowAll", ShowAll, DataType.Int32),
                new DataParameter("@ParentRegions", ParentRegions, DataType.NVarChar));
        }

        #endregion

        #region sp_Report_Parameter_RegionParent

        /// <summary>
        /// Has the smallest argument set of the parameter lookups: just the user and the two
        /// integer flags.
        /// </summary>
        public static IEnumerable<SpReportParameterRegionParentResult> SpReportParameterRegionParent(this SelrerioControlIonicDB dataConnection, Guid? webuserid, int? ShowDisabled, int? ShowAll)
        {
            return dataConnection.QueryProc<SpReportParameterRegionParentResult>("[dbo].[sp_Report_Parameter_RegionParent]",
                new DataParameter("@webuserid", webuserid, DataType.Guid),
                new DataParameter("@ShowDisabled", ShowDisabled, DataType.Int32),
                new DataParameter("@ShowAll", ShowAll, DataType.Int32));
        }

        #endregion

        #region sp_Report_Parameter_Site

        /// <summary>
        /// SiteStartsWith is a single nullable char. It is the only char-typed argument in this
        /// class.
        /// </summary>
        public static IEnumerable<SpReportParameterSiteResult> SpReportParameterSite(this SelrerioControlIonicDB dataConnection, Guid? webuserid, int? ShowDisabled, int? ShowAll, string Customers, string ParentRegions, string Regions, char? SiteStartsWith)
        {
            // SiteStartsWith goes as VarChar, which is non-Unicode, so a character outside the
            // server's code page can be changed on conversion. The other strings here stay
            // NVarChar.
            return dataConnection.QueryProc<SpReportParameterSiteResult>("[dbo].[sp_Report_Parameter_Site]",
                new DataParameter("@webuserid", webuserid, DataType.Guid),
                new DataParameter("@ShowDisabled", ShowDisabled, DataType.Int32),
                new DataParameter("@ShowAll", ShowAll, DataType.Int32),
                new DataParameter("@Customers", Customers, DataType.NVarChar),
                new DataParameter("@ParentRegions", ParentRegions, DataType.NVarChar),
                new DataParameter("@Regions", Regions, DataType.NVarChar),
                new DataParameter("@SiteStartsWith", SiteStartsWith, DataType.VarChar));
        }

        #endregion

        #region sp_Report_PartsFitted

        /// <summary>
        /// Needs just one key. A null jobTaskAssetID is still sent, so the result for it depends on
        /// the procedure.
        /// </summary>
        public static IEnumerable<SpReportPartsFittedResult> SpReportPartsFitted(this SelrerioControlIonicDB dataConnection, Guid? jobTaskAssetID)
        {
            return dataConnection.QueryProc<SpReportPartsFittedResult>("[dbo].[sp_Report_PartsFitted]",
                new DataParameter("@jobTaskAssetID", jobTaskAssetID, DataType.Guid));
        }

        #endregion

        #region sp_Report_PictureViewer_Header

        /// <summary>
        /// The customer, site and form identifiers are strings sent as VarChar, while webuserid is
        /// a typed Guid.
        /// </summary>
        public static IEnumerable<SpReportPictureViewerHeaderResult> SpReportPictureViewerHeader(this SelrerioControlIonicDB dataConnection, DateTime? start, DateTime? end, string customerid, string siteid, string formid, Guid? webuserid, int? ShowDisabled, string PDAUserID)
        {
            // PDAUserID is sent as VarChar here, whereas the WebAPI methods at the end of this
            // class send pdauserid as NVarChar.
            return dataConnection.QueryProc<SpReportPictureViewerHeaderResult>("[dbo].[sp_Report_PictureViewer_Header]",
                new DataParameter("@start", start, DataType.DateTime),
                new DataParameter("@end", end, DataType.DateTime),
                new DataParameter("@customerid", customerid, DataType.VarChar),
                new DataParameter("@siteid", siteid, DataType.VarChar),
                new DataParameter("@formid", formid, DataType.VarChar),
                new DataParameter("@webuserid", webuserid, DataType.Guid),
                new DataParameter("@ShowDisabled", ShowDisabled, DataType.Int32),
                new DataParameter("@PDAUserID", PDAUserID, DataType.VarChar));
        }

        #endregion

        #region sp_Report_PictureViewer_SectionGrid

        /// <summary>
        /// Shares its single AuditSectionID argument with SpReportPictureViewerSectionList but
        /// calls a different procedure and maps to a different row class.
        /// </summary>
        public static IEnumerable<SpReportPictureViewerSectionGridResult> SpReportPictureViewerSectionGrid(this SelrerioControlIonicDB dataConnection, Guid? AuditSectionID)
        {
            return dataConnection.QueryProc<SpReportPictureViewerSectionGridResult>("[dbo].[sp_Report_PictureViewer_SectionGrid]",
                new DataParameter("@AuditSectionID", AuditSectionID, DataType.Guid));
        }

        #endregion

        #region sp_Report_PictureViewer_SectionList

        /// <summary>
        /// Same argument as SpReportPictureViewerSectionGrid. Only the procedure name and the
        /// result type differ.
        /// </summary>
        public static IEnumerable<SpReportPictureViewerSectionListResult> SpReportPictureViewerSectionList(this SelrerioControlIonicDB dataConnection, Guid? AuditSectionID)
        {
            return dataConnection.QueryProc<SpReportPictureViewerSectionListResult>("[dbo].[sp_Report_PictureViewer_SectionList]",
                new DataParameter("@AuditSectionID", AuditSectionID, DataType.Guid));
        }

        #endregion

        #region sp_Report_QuestionDetailReport

        /// <summary>
        /// regionID and engineerid are typed Guids here, whereas other reports in this class take
        /// region identifiers as VarChar strings.
        /// </summary>
        public static IEnumerable<SpReportQuestionDetailReportResult> SpReportQuestionDetailReport(this SelrerioControlIonicDB dataConnection, Guid? regionID, DateTime? startDate, DateTime? endDate, Guid? engineerid)
        {
            // Both the date bounds and the Guid keys may be null, and each one is sent either way.
            return dataConnection.QueryProc<SpReportQuestionDetailReportResult>("[dbo].[sp_Report_QuestionDetailReport]",
                new DataParameter("@regionID", regionID, DataType.Guid),
                new DataParameter("@startDate", startDate, DataType.DateTime),
                new DataParameter("@endDate", endDate, DataType.DateTime),
                new DataParameter("@engineerid", engineerid, DataType.Guid));
        }

        #endregion

        #region sp_Report_SimpleAuditList

        /// <summary>
        /// This is the widest filter set among the audit reports: a date range, five string
        /// identifiers, the user and the ShowDisabled flag.
        /// </summary>
        public static IEnumerable<SpReportSimpleAuditListResult> SpReportSimpleAuditList(this SelrerioControlIonicDB dataConnection, DateTime? start, DateTime? end, string customerid, string siteid, string formid, string parentregionID, string childregionid, Guid? webuserid, int? ShowDisabled)
        {
            // All five string identifiers go as VarChar, so they are handled as non-Unicode text
            // on the server side.
            return dataConnection.QueryProc<SpReportSimpleAuditListResult>("[dbo].[sp_Report_SimpleAuditList]",
                new DataParameter("@start", start, DataType.DateTime),
                new DataParameter("@end", end, DataType.DateTime),
                new DataParameter("@customerid", customerid, DataType.VarChar),
                new DataParameter("@siteid", siteid, DataType.VarChar),
                new DataParameter("@formid", formid, DataType.VarChar),
                new DataParameter("@parentregionID", parentregionID, DataType.VarChar),
                new DataParameter("@childregionid", childregionid, DataType.VarChar),
                new DataParameter("@webuserid", webuserid, DataType.Guid),
                new DataParameter("@ShowDisabled", ShowDisabled, DataType.Int32));
        }

        #endregion

        #region sp_Report_SiteStatus

        /// <summary>
        /// Takes the same identifier, user and flag arguments as SpReportSimpleAuditList but
        /// without the date range or formid.
        /// </summary>
        public static IEnumerable<SpReportSiteStatusResult> SpReportSiteStatus(this SelrerioControlIonicDB dataConnection, string customerid, string siteid, string parentregionID, string childregionid, Guid? webuserid, int? ShowDisabled)
        {
            return dataConnection.QueryProc<SpReportSiteStatusResult>("[dbo].[sp_Report_SiteStatus]",
                new DataParameter("@customerid", customerid, DataType.VarChar),
                new DataParameter("@siteid", siteid, DataType.VarChar),
                new DataParameter("@parentregionID", parentregionID, DataType.VarChar),
                new DataParameter("@childregionid", childregionid, DataType.VarChar),
                new DataParameter("@webuserid", webuserid, DataType.Guid),
                new DataParameter("@ShowDisabled", ShowDisabled, DataType.Int32));
        }

        #endregion

        #region sp_Report_YearlyAuditSummaryByCustomerReport

        /// <summary>
        /// Argument order differs from the other reports, with webuserid first. Because parameters
        /// are matched by name, this has no effect on the call.
        /// </summary>
        public static IEnumerable<SpReportYearlyAuditSummaryByCustomerReportResult> SpReportYearlyAuditSummaryByCustomerReport(this SelrerioControlIonicDB dataConnection, Guid? webuserid, string customerid, int? ShowDisabled)
        {
            return dataConnection.QueryProc<SpReportYearlyAuditSummaryByCustomerReportResult>("[dbo].[sp_Report_YearlyAuditSummaryByCustomerReport]",
                new DataParameter("@webuserid", webuserid, DataType.Guid),
                new DataParameter("@customerid", customerid, DataType.VarChar),
                new DataParameter("@ShowDisabled", ShowDisabled, DataType.Int32));
        }

        #endregion

        #region sp_Reports_SystemTimesheetByDay

        /// <summary>
        /// Here engineerid is a string and customerid a Guid, the reverse of several reports above
        /// where customer identifiers are strings.
        /// </summary>
        public static IEnumerable<SpReportsSystemTimesheetByDayResult> SpReportsSystemTimesheetByDay(this SelrerioControlIonicDB dataConnection, DateTime? startDate, DateTime? endDate, string engineerid, Guid? customerid)
        {
            // engineerid goes as NVarChar, unlike the VarChar identifiers used by the audit
            // reports.
            return dataConnection.QueryProc<SpReportsSystemTimesheetByDayResult>("[dbo].[sp_Reports_SystemTimesheetByDay]",
                new DataParameter("@startDate", startDate, DataType.DateTime),
                new DataParameter("@endDate", endDate, DataType.DateTime),
                new DataParameter("@engineerid", engineerid, DataType.NVarChar),
                new DataParameter("@customerid", customerid, DataType.Guid));
        }

        #endregion

        #region sp_Reports_UserTimesheetByDay_4514

        /// <summary>
        /// Its argument list and types match SpReportsSystemTimesheetByDay exactly. Only the
        /// procedure and the row class differ, so choosing between them is a choice of procedure.
        /// </summary>
        public static IEnumerable<SpReportsUserTimesheetByDay4514Result> SpReportsUserTimesheetByDay4514(this SelrerioControlIonicDB dataConnection, DateTime? startDate, DateTime? endDate, string engineerid, Guid? customerid)
        {
            return dataConnection.QueryProc<SpReportsUserTimesheetByDay4514Result>("[dbo].[sp_Reports_UserTimesheetByDay_4514]",
                new DataParameter("@startDate", startDate, DataType.DateTime),
                new DataParameter("@endDate", endDate, DataType.DateTime),
                new DataParameter("@engineerid", engineerid, DataType.NVarChar),
                new DataParameter("@customerid", customerid, DataType.Guid));
        }

        #endregion

        #region sp_System_GetUsageStatistics

        /// <summary>
        /// Takes one datetime, lastAnchor, which is subject to the same datetime rounding described
        /// for the job export.
        /// </summary>
        public static IEnumerable<SpSystemGetUsageStatisticsResult> SpSystemGetUsageStatistics(this SelrerioControlIonicDB dataConnection, DateTime? lastAnchor)
        {
            return dataConnection.QueryProc<SpSystemGetUsageStatisticsResult>("[dbo].[sp_System_GetUsageStatistics]",
                new DataParameter("@lastAnchor", lastAnchor, DataType.DateTime));
        }

        #endregion

        #region sp_Update_JobXML

        /// <summary>
        /// Uses ExecuteProc because it needs no rows back. The int is the affected-row count
        /// reported by ADO.NET, which is -1 when the procedure suppresses row counts with SET
        /// NOCOUNT ON.
        /// </summary>
        public static int SpUpdateJobXML(this SelrerioControlIonicDB dataConnection, string webusername)
        {
            // webusername is sent as NVarChar, so names with non-ASCII characters are kept.
            return dataConnection.ExecuteProc("[dbo].[sp_Update_JobXML]",
                new DataParameter("@webusername", webusername, DataType.NVarChar));
        }

        #endregion

        #region sp_Update_JobXML_20160715

        /// <summary>
        /// Same signature and parameter as SpUpdateJobXML, but it calls a separately named
        /// procedure.
        /// </summary>
        public static int SpUpdateJobXML20160715(this SelrerioControlIonicDB dataConnection, string webusername)
        {
            return dataConnection.ExecuteProc("[dbo].[sp_Update_JobXML_20160715]",
                new DataParameter("@webusername", webusername, DataType.NVarChar));
        }

        #endregion

        #region sp_Update_JobXML_preStatusUpdate

        /// <summary>
        /// This third update method also takes only webusername. Callers pick among the three by
        /// which procedure they need to run.
        /// </summary>
        public static int SpUpdateJobXMLPreStatusUpdate(this SelrerioControlIonicDB dataConnection, string webusername)
        {
            return dataConnection.ExecuteProc("[dbo].[sp_Update_JobXML_preStatusUpdate]",
                new DataParameter("@webusername", webusername, DataType.NVarChar));
        }

        #endregion

        #region sp_UpdateEngineerFromTemplateUser

        /// <summary>
        /// Both arguments are Guid?, so swapping them still compiles. The values reach the
        /// procedure by parameter name, which makes the argument order the only guard on which
        /// engineer is the template and which is updated.
        /// </summary>
        public static int SpUpdateEngineerFromTemplateUser(this SelrerioControlIonicDB dataConnection, Guid? TemplateEngineerID, Guid? UpdateEngineerID)
        {
            // Returns the affected-row count from ExecuteProc, with the same -1 caveat as
            // SpUpdateJobXML.
            return dataConnection.ExecuteProc("[dbo].[sp_UpdateEngineerFromTemplateUser]",
                new DataParameter("@TemplateEngineerID", TemplateEngineerID, DataType.Guid),
                new DataParameter("@UpdateEngineerID", UpdateEngineerID, DataType.Guid));
        }

        #endregion

        #region sp_UpdatePdaUserFromTemplateUser

        /// <summary>
        /// Mirrors SpUpdateEngineerFromTemplateUser but takes string identifiers sent as NVarChar
        /// instead of Guids.
        /// </summary>
        public static int SpUpdatePdaUserFromTemplateUser(this SelrerioControlIonicDB dataConnection, string TemplateUserID, string UpdateUserID)
        {
            return dataConnection.ExecuteProc("[dbo].[sp_UpdatePdaUserFromTemplateUser]",
                new DataParameter("@TemplateUserID", TemplateUserID, DataType.NVarChar),
                new DataParameter("@UpdateUserID", UpdateUserID, DataType.NVarChar));
        }

        #endregion

        #region sp_UpdateWebuserFromTemplateUser

        /// <summary>
        /// Same template-to-target pattern as the two methods above, with Guid identifiers. The
        /// same swap risk applies because both arguments share a type.
        /// </summary>
        public static int SpUpdateWebuserFromTemplateUser(this SelrerioControlIonicDB dataConnection, Guid? TemplateUserID, Guid? UpdateUserID)
        {
            return dataConnection.ExecuteProc("[dbo].[sp_UpdateWebuserFromTemplateUser]",
                new DataParameter("@TemplateUserID", TemplateUserID, DataType.Guid),
                new DataParameter("@UpdateUserID", UpdateUserID, DataType.Guid));
        }

        #endregion

        #region TA_sp_CreateClockEntriesForShifts

        /// <summary>
        /// Runs a procedure for its effects on one event date and returns the affected-row count,
        /// not the rows it creates.
        /// </summary>
        public static int TaSpCreateClockEntriesForShifts(this SelrerioControlIonicDB dataConnection, DateTime? eventDate)
        {
            return dataConnection.ExecuteProc("[dbo].[TA_sp_CreateClockEntriesForShifts]",
                new DataParameter("@eventDate", eventDate, DataType.DateTime));
        }

        #endregion

        #region TA_sp_GetFilteredClockEntries

        /// <summary>
        /// Eleven independent filters: six Guid keys, planned and actual start/end pairs, and a
        /// Timezone string. Every one is nullable and always sent, so any combination the caller
        /// leaves null is handled by the procedure.
        /// </summary>
        public static IEnumerable<TaSpGetFilteredClockEntriesResult> TaSpGetFilteredClockEntries(this SelrerioControlIonicDB dataConnection, Guid? CustomerID, Guid? SiteID, Guid? LocationID, Guid? SubLocationID, Guid? ShiftPlanID, Guid? ShiftUserID, DateTime? PlannedStartDateTime, DateTime? PlannedEndDateTime, DateTime? ActualStartDateTime, DateTime? ActualEndDateTime, string Timezone)
        {
            // The four datetime bounds are sent unconverted. Timezone only goes to the procedure
            // as NVarChar text, so no conversion of the dates happens in this method.
            return dataConnection.QueryProc<TaSpGetFilteredClockEntriesResult>("[dbo].[TA_sp_GetFilteredClockEntries]",
                new DataParameter("@CustomerID", CustomerID, DataType.Guid),
                new DataParameter("@SiteID", SiteID, DataType.Guid),
                new DataParameter("@LocationID", LocationID, DataType.Guid),
                new DataParameter("@SubLocationID", SubLocationID, DataType.Guid),
                new DataParameter("@ShiftPlanID", ShiftPlanID, DataType.Guid),
                new DataParameter("@ShiftUserID", ShiftUserID, DataType.Guid),
                new DataParameter("@PlannedStartDateTime", PlannedStartDateTime, DataType.DateTime),
                new DataParameter("@PlannedEndDateTime", PlannedEndDateTime, DataType.DateTime),
                new DataParameter("@ActualStartDateTime", ActualStartDateTime, DataType.DateTime),
                new DataParameter("@ActualEndDateTime", ActualEndDateTime, DataType.DateTime),
                new DataParameter("@Timezone", Timezone, DataType.NVarChar));
        }

        #endregion

        #region WebAPI_sp_GetContractsForPDAUserID

        /// <summary>
        /// Maps rows onto the Contract entity rather than a dedicated result class, so the
        /// procedure's column names must match Contract's mapped columns.
        /// </summary>
        public static IEnumerable<Contract> WebAPISpGetContractsForPDAUserID(this SelrerioControlIonicDB dataConnection, string pdauserid)
        {
            return dataConnection.QueryProc<Contract>("[dbo].[WebAPI_sp_GetContractsForPDAUserID]",
                new DataParameter("@pdauserid", pdauserid, DataType.NVarChar));
        }

        #endregion

        #region WebAPI_sp_GetCustomerFormsForPDAUserID

        /// <summary>
        /// Rows are mapped onto the QxForm entity type. A column that no QxForm member maps to is
        /// not carried into the result.
        /// </summary>
        public static IEnumerable<QxForm> WebAPISpGetCustomerFormsForPDAUserID(this SelrerioControlIonicDB dataConnection, string pdauserid)
        {
            return dataConnection.QueryProc<QxForm>("[dbo].[WebAPI_sp_GetCustomerFormsForPDAUserID]",
                new DataParameter("@pdauserid", pdauserid, DataType.NVarChar));
        }

        #endregion

        #region WebAPI_sp_GetCustomerPricesheetsForPDAUserID

        /// <summary>
        /// Like the two methods above, it takes one pdauserid sent as NVarChar and maps rows
        /// directly onto an entity type, here CustomerPricesheet.
        /// </summary>
        public static IEnumerable<CustomerPricesheet> WebAPISpGetCustomerPricesheetsForPDAUserID(this SelrerioControlIonicDB dataConnection, string pdauserid)
        {
            return dataConnection.QueryProc<CustomerPricesheet>("[dbo].[WebAPI_sp_GetCustomerPricesheetsForPDAUserID]",
                new DataParameter("@pdauserid", pdauserid, DataType.NVarChar));
        }

        #endregion
    }
}
