/*
 * Maps rows of the dbo view v_Report_LocationMonthWeekPeriods for LinqToDB. Each row gives a site,
 * customer, region and form with an interval section, year, form interval and monthly flag.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    [Table("v_Report_LocationMonthWeekPeriods", Schema = "dbo", IsView = true)]
    public class VReportLocationMonthWeekPeriods
    {
        [Column("SiteID"), Nullable] public Guid? SiteID { get; set; }
        [Column("SiteName"), Nullable] public string? SiteName { get; set; }
        /// <summary>
        /// CustomerID is the only NotNull column; SiteID may be null here even though it is
        /// non-null in the monthly periods mapping.
        /// </summary>
        [Column("CustomerID"), NotNull] public Guid CustomerID { get; set; }
        [Column("RegionID"), Nullable] public Guid? RegionID { get; set; }
        [Column("FormID"), Nullable] public Guid? FormID { get; set; }
        [Column("IntervalSection"), Nullable] public int? IntervalSection { get; set; }
        [Column("YearNo"), Nullable] public int? YearNo { get; set; }
        [Column("FormInterval"), Nullable] public int? FormInterval { get; set; }
        [Column("IsMonthly"), Nullable] public bool? IsMonthly { get; set; }

    }
}
