/*
 * Maps rows of the dbo view v_Report_LocationMonthWeekSummaryReport for LinqToDB. It has the same
 * columns as the LocationMonthWeekSummary mapping plus Red, Green and Blue colour components for
 * each row.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    [Table("v_Report_LocationMonthWeekSummaryReport", Schema = "dbo", IsView = true)]
    public class VReportLocationMonthWeekSummaryReport
    {
        [Column("SiteID"), Nullable] public Guid? SiteID { get; set; }
        [Column("SiteName"), Nullable] public string? SiteName { get; set; }
        [Column("CustomerID"), NotNull] public Guid CustomerID { get; set; }
        [Column("RegionID"), Nullable] public Guid? RegionID { get; set; }
        [Column("FormID"), Nullable] public Guid? FormID { get; set; }
        [Column("IntervalSection"), Nullable] public int? IntervalSection { get; set; }
        [Column("YearNo"), Nullable] public int? YearNo { get; set; }
        [Column("FormInterval"), Nullable] public int? FormInterval { get; set; }
        [Column("IsMonthly"), Nullable] public bool? IsMonthly { get; set; }
        [Column("IntervalAverage"), Nullable] public double? IntervalAverage { get; set; }
        /// <summary>
        /// The colour components are NotNull ints, so every mapped row holds int colour values even
        /// when IntervalAverage is null.
        /// </summary>
        [Column("Red"), NotNull] public int Red { get; set; }
        [Column("Green"), NotNull] public int Green { get; set; }
        [Column("Blue"), NotNull] public int Blue { get; set; }

    }
}
