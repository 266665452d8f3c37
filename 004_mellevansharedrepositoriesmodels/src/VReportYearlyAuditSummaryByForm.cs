/*
 * Maps dbo.v_Report_YearlyAuditSummaryByForm through LinqToDB. Each row places a site under a
 * region and a parent region and names a form and its interval within a year. It also carries an
 * interval average, Red, Green and Blue integers, and form flags. The region keys and names are
 * non-nullable, while the site, form and interval columns may be null.
 */
namespace mellevan.shared.repositories.models;

using LinqToDB.Mapping;

[Table(Schema = "dbo", Name = "v_Report_YearlyAuditSummaryByForm", IsView = true)]
public partial class VReportYearlyAuditSummaryByForm
{
    [Column, NotNull]
    public System.Guid ParentRegionID { get; set; }

    [Column, NotNull]
    public string ParentRegionName { get; set; }

    [Column, NotNull]
    public string RegionName { get; set; }

    [Column, Nullable]
    public Guid? SiteID { get; set; }

    [Column, Nullable]
    public string? SiteName { get; set; }

    [Column, Nullable]
    public bool? SiteEnabled { get; set; }

    [Column, NotNull]
    public System.Guid CustomerID { get; set; }

    [Column, NotNull]
    public System.Guid RegionID { get; set; }

    [Column, Nullable]
    public Guid? FormID { get; set; }

    [Column, Nullable]
    public int? IntervalSection { get; set; }

    [Column, Nullable]
    public int? YearNo { get; set; }

    [Column, Nullable]
    public int? FormInterval { get; set; }

    [Column, Nullable]
    public bool? IsMonthly { get; set; }

    [Column, Nullable]
    public double? IntervalAverage { get; set; }

    /// <summary>
    /// Red, Green and Blue are non-nullable ints, unlike the nullable IntervalAverage and flags
    /// around them.
    /// </summary>
    [Column, NotNull]
    public int Red { get; set; }

    [Column, NotNull]
    public int Green { get; set; }

    [Column, NotNull]
    public int Blue { get; set; }

    [Column, Nullable]
    public string? Description { get; set; }

    [Column, Nullable]
    public bool? IsScored { get; set; }

    [Column, Nullable]
    public bool? FormEnabled { get; set; }

    [Column, Nullable]
    public string? IntervalName { get; set; }
}
