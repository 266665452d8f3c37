/*
 * Maps rows of the dbo view v_Report_LocationMonthWeekScores for LinqToDB, holding an interval
 * average for an interval number, year, site and form, with a monthly flag.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    [Table("v_Report_LocationMonthWeekScores", Schema = "dbo", IsView = true)]
    public class VReportLocationMonthWeekScores
    {
        [Column("IntervalNo"), Nullable] public int? IntervalNo { get; set; }
        [Column("YearNo"), Nullable] public int? YearNo { get; set; }
        [Column("SiteID"), Nullable] public Guid? SiteID { get; set; }
        [Column("FormID"), Nullable] public Guid? FormID { get; set; }
        /// <summary>
        /// IntervalAverage is a nullable double, so a row may carry no average.
        /// </summary>
        [Column("IntervalAverage"), Nullable] public double? IntervalAverage { get; set; }
        [Column("IsMonthly"), Nullable] public bool? IsMonthly { get; set; }

    }
}
