/*
 * Maps dbo.v_YearlySummaryReportByMonth through LinqToDB. It has the site, customer, form and
 * region columns of VReportLocationWeekPeriodsForWeekly, with MonthNo in place of WeekNo and an
 * added nullable MonthAverage.
 */
namespace mellevan.shared.repositories.models;

using LinqToDB.Mapping;

[Table(Schema = "dbo", Name = "v_YearlySummaryReportByMonth", IsView = true)]
public partial class VYearlySummaryReportByMonth
{
    [Column, NotNull]
    public System.Guid SiteID { get; set; }

    [Column, Nullable]
    public string? SiteName { get; set; }

    [Column, NotNull]
    public System.Guid CustomerID { get; set; }

    [Column, NotNull]
    public Guid FormID { get; set; }

    [Column, Nullable]
    public int? RegionID { get; set; }

    [Column, NotNull]
    public int MonthNo { get; set; }

    [Column, Nullable]
    public int? YearNo { get; set; }

    [Column, Nullable]
    public double? MonthAverage { get; set; }
}
