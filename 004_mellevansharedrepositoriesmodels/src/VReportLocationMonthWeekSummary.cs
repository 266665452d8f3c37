/*
 * Maps rows of the dbo view v_Report_LocationMonthWeekSummary for LinqToDB. Its columns match
 * those of the LocationMonthWeekPeriods mapping plus IntervalAverage, so each period row also
 * carries its average.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    [Table("v_Report_LocationMonthWeekSummary", Schema = "dbo", IsView = true)]
    public class VReportLocationMonthWeekSummary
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
        /// <summary>
        /// IntervalAverage is nullable, so a period row may come back with no average, and code
        /// reading it needs a null check before arithmetic or formatting.
        /// </summary>
        [Column("IntervalAverage"), Nullable] public double? IntervalAverage { get; set; }
    }
}
