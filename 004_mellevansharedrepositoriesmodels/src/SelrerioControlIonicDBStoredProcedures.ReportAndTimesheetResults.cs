/*
 * Defines plain row types for the result sets of database stored procedures, one class per
 * procedure, nested in a static partial class. They hold no logic: each public property stands for
 * one result column. They carry no mapping attributes, so when LinqToDB fills them, the column a
 * property receives follows from the property's name. Renaming or re-casing a property can
 * therefore break the link to its column. Value-type properties declared without `?` read as their
 * default (Guid.Empty, 0, false) whenever they are not set.
 */
using System;
using LinqToDB.Mapping;
using LinqToDB.Data;

namespace mellevan.shared.repositories.models
{
	public static partial class SelrerioControlIonicDBStoredProcedures
	{
		public partial class SpReportParameterRegionParentResult
		{
		}

		public class SpReportParameterSiteResult
		{
			public Guid SiteID { get; set; }
			/// <summary>
			/// `= null!` leaves the string null at construction while silencing the compiler's
			/// nullable warning, so the non-null type is only a promise, kept once a row has been
			/// read into it.
			/// </summary>
			public string SiteRegion { get; set; } = null!;
			public string SiteName { get; set; } = null!;
			public Guid RegionID { get; set; }
		}

		public class SpReportPartsFittedResult
		{
			public Guid? PartID { get; set; }
			public string PartNumber { get; set; } = null!;
			public string PartName { get; set; } = null!;
			public string? PartDescription { get; set; }
			public decimal? TradeCost { get; set; }
			public decimal? CustomerCost { get; set; }
		}

		public class SpReportPictureViewerHeaderResult
		{
			/// <summary>
			/// Lower-case names such as auditid sit beside SiteCode and FormName; they are kept
			/// exactly as written, because the names decide which columns are read.
			/// </summary>
			public Guid auditid { get; set; }
			public DateTime? submitdatetime { get; set; }
			public double? auditscore { get; set; }
			public Guid? customerid { get; set; }
			public string? customername { get; set; }
			public Guid? siteid { get; set; }
			public string? sitename { get; set; }
			public string? SiteCode { get; set; }
			public Guid? locationid { get; set; }
			public string? locationname { get; set; }
			/// <summary>
			/// pdauserid and engineerid are the only non-nullable user fields here. A header row
			/// whose values were never set reads null and Guid.Empty, not a missing value.
			/// </summary>
			public string pdauserid { get; set; } = null!;
			public Guid engineerid { get; set; }
			public string? engineername { get; set; }
			public Guid? formid { get; set; }
			public string? FormName { get; set; }
			public bool? isscored { get; set; }
			public Guid auditsectionid { get; set; }
			public string? sectionname { get; set; }
			public int? sectionorder { get; set; }
			public Guid? auditgridid { get; set; }
			public int? RepeatSectionIndex { get; set; }
			public string? RepeatTitle { get; set; }
			public int? MaxRepeatSectionIndex { get; set; }
		}

		public class SpReportPictureViewerSectionGridResult
		{
			/// <summary>
			/// RowNumber is a nullable long, unlike the Guid and int keys beside it, so code that
			/// compares or sorts rows must handle null.
			/// </summary>
			public long? RowNumber { get; set; }
			public Guid? auditsectionid { get; set; }
			public Guid auditgridrowvalueid { get; set; }
			public string? title { get; set; }
			public int? sortorder { get; set; }
			public string? textvalue { get; set; }
			public string? bloburi { get; set; }
			public int? rowindex { get; set; }
		}

		public class SpReportPictureViewerSectionListResult
		{
			public long? RowNumber { get; set; }
			public Guid auditsectionid { get; set; }
			public Guid auditquestionid { get; set; }
			public string? questiontext { get; set; }
			public int? questionorder { get; set; }
			public string? textvalue { get; set; }
			public string? BlobURI { get; set; }
		}

		public class SpReportQuestionDetailReportResult
		{
			public Guid QuestionID { get; set; }
			public Guid? RegionID { get; set; }
			public string? RegionName { get; set; }
			public string? QuestionText { get; set; }
			public int? QuestionOrder { get; set; }
			public string? TextValue { get; set; }
			public long? ResponseRowNumber { get; set; }
			public string? CustomerName { get; set; }
			public Guid? CustomerID { get; set; }
			public string? SiteName { get; set; }
			public Guid? SiteID { get; set; }
			/// <summary>
			/// SubmitDateTime is a string here, while other result types hold it as DateTime?.
			/// Sorting or date arithmetic needs parsing first, and its format is whatever text the
			/// column holds.
			/// </summary>
			public string? SubmitDateTime { get; set; }
			public string? EngineerName { get; set; }
			/// <summary>
			/// PDAUserID is non-nullable while the other text columns are nullable, so consumers
			/// may skip a null check on this field only.
			/// </summary>
			public string PDAUserID { get; set; } = null!;
			public double? NumericValue { get; set; }
			public double? Weighting { get; set; }
			public double? AuditScore { get; set; }
		}

		public class SpReportSimpleAuditListResult
		{
			public Guid auditid { get; set; }
			public DateTime? submitdatetime { get; set; }
			public string? CustomerName { get; set; }
			public string? SiteName { get; set; }
			public string Description { get; set; } = null!;
			public string? NavURL { get; set; }
		}

		public class SpReportSiteStatusResult
		{
			public Guid CustomerID { get; set; }
			public string CustomerName { get; set; } = null!;
			public string? CustomerCode { get; set; }
			public Guid SiteID { get; set; }
			public string SiteName { get; set; } = null!;
			public string? SiteCode { get; set; }
			public string? RegionName { get; set; }
			public string? ParentName { get; set; }
			public DateTime? CompleteDate { get; set; }
			public Guid? JobID { get; set; }
			public Guid? AuditID { get; set; }
			public DateTime? SubmitDateTime { get; set; }
			public string? SiteLink { get; set; }
			public string? AuditLink { get; set; }
			public string? JobLink { get; set; }
		}

		public class SpReportYearlyAuditSummaryByCustomerReportResult
		{
			public Guid? CustomerID { get; set; }
			public string? CustomerName { get; set; }
			public Guid? SiteID { get; set; }
			public string? SiteName { get; set; }
			public bool? IsMonthly { get; set; }
			public int? YearNo { get; set; }
			public int? IntervalNo { get; set; }
			public string? IntervalName { get; set; }
			public double? ScoreAverage { get; set; }
			public int? AuditCount { get; set; }
			public Guid? FormID { get; set; }
			/// <summary>
			/// Red, Green and Blue are non-nullable ints, so an unset row reads 0 for each, while
			/// the nullable score and count fields around them read null.
			/// </summary>
			public int Red { get; set; }
			public int Green { get; set; }
			public int Blue { get; set; }
		}

		public class SpReportsSystemTimesheetByDayResult
		{
			/// <summary>
			/// Two separate nullable sequence values. The class does not relate them to each other
			/// or to PeriodDay.
			/// </summary>
			public long? Row1Seq { get; set; }
			public long? Row2Seq { get; set; }
			public DateTime? PeriodDay { get; set; }
			public DateTime? actualstart { get; set; }
			public DateTime? actualend { get; set; }
			public DateTime? startdatetime { get; set; }
			public DateTime? enddatetime { get; set; }
			public string? clientrefno { get; set; }
			public string? clientpo { get; set; }
			public string? customername { get; set; }
			public string? sitename { get; set; }
			public string? location { get; set; }
			/// <summary>
			/// TypeDescription is the only text column declared non-nullable in this row type.
			/// </summary>
			public string TypeDescription { get; set; } = null!;
			public string? Notes { get; set; }
			public string? engineername { get; set; }
			public Guid? engineerid { get; set; }
			public decimal? HrsDuration { get; set; }
			public decimal? BreakHrs { get; set; }
			/// <summary>
			/// Overflow is a plain int, so it reads 0 rather than null when unset.
			/// </summary>
			public int Overflow { get; set; }
		}

		/// <summary>
		/// The digits in the class name are part of the name and are used as they stand.
		/// </summary>
		public class SpReportsUserTimesheetByDay4514Result
		{
			public string? engineername { get; set; }
			public DateTime? PeriodDay { get; set; }
			public string? clientrefno { get; set; }
			public string? clientpo { get; set; }
			public string? CustomerName { get; set; }
			public string? siteName { get; set; }
			public string? Location { get; set; }
			/// <summary>
			/// Holds start, end, break and duration as separate columns. The class computes none of
			/// them from the others.
			/// </summary>
			public string TypeDescription { get; set; } = null!;
			public DateTime? StartDateTime { get; set; }
			public DateTime? EndDateTime { get; set; }
			public decimal? BreakHours { get; set; }
			public decimal? HrsDuration { get; set; }
			public string? Notes { get; set; }
		}

		public class SpSystemGetUsageStatisticsResult
		{
			/// <summary>
			/// DB and Unit are non-nullable strings, while Quantity, YearNo and MonthNo are
			/// nullable, so a row can name a unit with no quantity.
			/// </summary>
			public string DB { get; set; } = null!;
			public int? Quantity { get; set; }
			public int? YearNo { get; set; }
			public int? MonthNo { get; set; }
			public string Unit { get; set; } = null!;
		}

		public class TaSpGetFilteredClockEntriesResult
		{
			/// <summary>
			/// ClockEntryID is the only non-nullable Guid here; every other id may be null, for
			/// example a clock entry with no ShiftPlanID.
			/// </summary>
			public Guid ClockEntryID { get; set; }
			public Guid? ShiftPlanID { get; set; }
			public string Description { get; set; } = null!;
			public string? ShiftPlanDescription { get; set; }
			public DateTime? PlannedStartDateTime { get; set; }
			public DateTime? PlannedEndDateTime { get; set; }
			public DateTime? ActualStartDateTime { get; set; }
			public DateTime? ActualEndDateTime { get; set; }
			public Guid? ShiftUserID { get; set; }
			public Guid? CustomerID { get; set; }
			public Guid? SiteID { get; set; }
			public Guid? LocationID { get; set; }
			public Guid? SublocationID { get; set; }
			public bool Enabled { get; set; }
			public string ClockInMethod { get; set; } = null!;
			public string ClockOutMethod { get; set; } = null!;
			public string ShiftUserName { get; set; } = null!;
			public string CustomerName { get; set; } = null!;
			public string? SiteName { get; set; }
			public string? LocationName { get; set; }
			public string? SubLocationName { get; set; }
			/// <summary>
			/// The planned and actual times each appear twice, plain and with a Local prefix, as
			/// separate columns. Nothing here converts one into the other.
			/// </summary>
			public DateTime? LocalPlannedStartDateTime { get; set; }
			public DateTime? LocalPlannedEndDateTime { get; set; }
			public DateTime? LocalActualStartDateTime { get; set; }
			public DateTime? LocalActualEndDateTime { get; set; }
			public int? JournalCount { get; set; }
		}
	}
}
