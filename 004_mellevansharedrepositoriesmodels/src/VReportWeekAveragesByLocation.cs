/*
 * Maps dbo.v_Report_WeekAveragesByLocation through LinqToDB. It mirrors
 * VReportMonthAveragesByLocation, with WeekNo and WeekAverage in place of the month columns, and
 * every column is nullable.
 */
namespace mellevan.shared.repositories.models;

using LinqToDB.Mapping;
using System;

[Table(Schema = "dbo", Name = "v_Report_WeekAveragesByLocation", IsView = true)]
public partial class VReportWeekAveragesByLocation
{
    [Column, Nullable]
    public int? WeekNo { get; set; }

    [Column, Nullable]
    public int? YearNo { get; set; }

    [Column, Nullable]
    public Guid? SiteID { get; set; }

    [Column, Nullable]
    public Guid? FormID { get; set; }

    [Column, Nullable]
    public double? WeekAverage { get; set; }
}
