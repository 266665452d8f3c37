/*
 * Maps rows of the dbo.v_Report_LocationWeekPeriodsForWeekly view for LinqToDB queries, with each
 * property bound to the view column of the same name.
 */
namespace mellevan.shared.repositories.models;

using LinqToDB.Mapping;

[Table(Schema = "dbo", Name = "v_Report_LocationWeekPeriodsForWeekly", IsView = true)]
public partial class VReportLocationWeekPeriodsForWeekly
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

    /// <summary>
    /// WeekNo is a non-nullable int, while YearNo beside it may be null.
    /// </summary>
    [Column, NotNull]
    public int WeekNo { get; set; }

    [Column, Nullable]
    public int? YearNo { get; set; }
}
