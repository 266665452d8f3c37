/*
 * Maps rows of the dbo view v_Report_LocationMonthPeriodsForMonthly for LinqToDB, one row per
 * site, customer, form and month number, with an optional year.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    [Table("v_Report_LocationMonthPeriodsForMonthly", Schema = "dbo", IsView = true)]
    public class VReportLocationMonthPeriodsForMonthly
    {
        [Column("SiteID"), NotNull] public Guid SiteID { get; set; }
        [Column("SiteName"), Nullable] public string? SiteName { get; set; }
        [Column("CustomerID"), NotNull] public Guid CustomerID { get; set; }
        [Column("FormID"), NotNull] public Guid FormID { get; set; }
        /// <summary>
        /// RegionID is a nullable int here, unlike RegionID in the other view classes in this
        /// namespace, which are Guids.
        /// </summary>
        [Column("RegionID"), Nullable] public int? RegionID { get; set; }
        [Column("MonthNo"), NotNull] public int MonthNo { get; set; }
        [Column("YearNo"), Nullable] public int? YearNo { get; set; }

    }
}
