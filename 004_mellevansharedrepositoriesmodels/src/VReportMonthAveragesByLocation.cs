/*
 * Maps the dbo.v_Report_MonthAveragesByLocation view through LinqToDB. Every column is nullable,
 * including the SiteID and FormID keys, so callers must handle missing values.
 */
namespace mellevan.shared.repositories.models;

using LinqToDB.Mapping;

[Table(Schema = "dbo", Name = "v_Report_MonthAveragesByLocation", IsView = true)]
public partial class VReportMonthAveragesByLocation
{
    [Column, Nullable]
    public int? MonthNo { get; set; }

    [Column, Nullable]
    public int? YearNo { get; set; }

    [Column, Nullable]
    public Guid? SiteID { get; set; }

    [Column, Nullable]
    public Guid? FormID { get; set; }

    [Column, Nullable]
    public double? MonthAverage { get; set; }

}
