/*
 * Maps the dbo.JobImportData table as flat rows of job details: references, dates, customer, site,
 * engineer, address, asset, task and recurrence fields, every one mapped as nullable. No member
 * has a PrimaryKey attribute and no associations are declared. Customer, site, engineer and
 * similar values are held as names rather than IDs, so matching them to other tables is left to
 * the query. JobRefNo is also a column of JobImportData_CustomFields and JobImportData_asset, and
 * any join on it must be written explicitly.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("JobImportData", Schema="dbo")]
	public class JobImportData
	{
		/// <summary>
		/// Like every column here this one is nullable, so a row may lack its own reference number.
		/// </summary>
		[Column, Nullable] public string   JobRefNo            { get; set; } // varchar(50)
		[Column, Nullable] public string   ClientRefNo         { get; set; } // varchar(50)
		[Column, Nullable] public string   Description         { get; set; } // varchar(50)
		/// <summary>
		/// Both dates may be null, and nothing in the mapping requires EndDate to fall after
		/// StartDate.
		/// </summary>
		[Column, Nullable] public DateTime? StartDate           { get; set; } // datetime
		[Column, Nullable] public DateTime? EndDate             { get; set; } // datetime
		[Column, Nullable] public string   CustomerName        { get; set; } // varchar(50)
		[Column, Nullable] public string   ContractName        { get; set; } // varchar(50)
		[Column, Nullable] public string   SiteName            { get; set; } // varchar(50)
		[Column, Nullable] public string   LocationName        { get; set; } // varchar(50)
		[Column, Nullable] public string   SLAName             { get; set; } // varchar(50)
		[Column, Nullable] public string   EngineerName        { get; set; } // varchar(50)
		[Column, Nullable] public string   Address1            { get; set; } // varchar(50)
		[Column, Nullable] public string   Town                { get; set; } // varchar(50)
		[Column, Nullable] public string   County              { get; set; } // varchar(50)
		[Column, Nullable] public string   PostCode            { get; set; } // varchar(50)
		[Column, Nullable] public string   ExtraNotes          { get; set; } // varchar(50)
		[Column, Nullable] public string   JobType             { get; set; } // varchar(50)
		[Column, Nullable] public string   AssetNo             { get; set; } // varchar(50)
		[Column, Nullable] public string   SerialNo            { get; set; } // varchar(50)
		[Column, Nullable] public string   BarcodeNo           { get; set; } // varchar(50)
		[Column, Nullable] public string   AssetDescription    { get; set; } // varchar(50)
		[Column, Nullable] public string   AssetMake           { get; set; } // varchar(50)
		[Column, Nullable] public string   AssetModel          { get; set; } // varchar(50)
		[Column, Nullable] public string   AssetForm           { get; set; } // varchar(50)
		[Column, Nullable] public string   JobForm             { get; set; } // varchar(50)
		/// <summary>
		/// Maps to a nullable double in C#, so values read back may carry binary rounding.
		/// </summary>
		[Column, Nullable] public double?   ResponseHours        { get; set; } // decimal
		[Column, Nullable] public string   TaskDescription     { get; set; } // varchar(50)
		[Column, Nullable] public string   TaskType            { get; set; } // varchar(50)
		/// <summary>
		/// TaskOrder, TaskQuantity, RecurrenceInterval, RepeatInterval and RepeatMax are nullable
		/// ints, so a missing value reads as null, not zero.
		/// </summary>
		[Column, Nullable] public int?     TaskOrder           { get; set; } // int
		[Column, Nullable] public string   TaskCategory        { get; set; } // varchar(50)
		[Column, Nullable] public int?     TaskQuantity        { get; set; } // decimal
		[Column, Nullable] public string   TelNo               { get; set; } // varchar(50)
		/// <summary>
		/// This is the only Guid column and it is nullable, so a row can exist with no JobID set;
		/// no association ties it to Job.
		/// </summary>
		[Column, Nullable] public Guid?    JobID               { get; set; } // uniqueidentifier
		[Column, Nullable] public string   DepotName           { get; set; } // varchar(50)
		[Column, Nullable] public string   ContactName         { get; set; } // varchar(50)
		[Column, Nullable] public string   ContactEmail        { get; set; } // varchar(50)
		[Column, Nullable] public string   Status              { get; set; } // varchar(50)
		/// <summary>
		/// RecurrenceUnit, RecurrenceInterval, RecurrenceTarget, RecurUntil and
		/// ParsedRecurrenceRule are separate nullable columns; the mapping neither ties them to one
		/// another nor requires them to be set together.
		/// </summary>
		[Column, Nullable] public string   RecurrenceUnit      { get; set; } // varchar(50)
		[Column, Nullable] public int?     RecurrenceInterval  { get; set; } // int
		[Column, Nullable] public string   RecurrenceTarget    { get; set; } // varchar(50)
		[Column, Nullable] public DateTime? RecurUntil          { get; set; } // datetime
		[Column, Nullable] public string   ParsedRecurrenceRule { get; set; } // varchar(50)
		[Column, Nullable] public string   SiteDepotName       { get; set; } // varchar(50)
		[Column, Nullable] public string   TeamName            { get; set; } // varchar(50)
		[Column, Nullable] public string   SublocationName     { get; set; } // varchar(50)
		/// <summary>
		/// RepeatBasis, RepeatInterval and RepeatMax follow the same pattern: each can be set or
		/// left null on its own.
		/// </summary>
		[Column, Nullable] public string   RepeatBasis         { get; set; } // varchar(50)
		[Column, Nullable] public int?     RepeatInterval      { get; set; } // int
		[Column, Nullable] public int?     RepeatMax           { get; set; } // int
	}
}
