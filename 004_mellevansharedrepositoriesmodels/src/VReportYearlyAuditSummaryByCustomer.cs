/*
 * Maps dbo.v_Report_YearlyAuditSummaryByCustomer through LinqToDB. Each row carries a customer, an
 * optional site and form, a year and an interval, and an average score with an audit count.
 */
namespace mellevan.shared.repositories.models;

using LinqToDB.Mapping;

[Table(Schema = "dbo", Name = "v_Report_YearlyAuditSummaryByCustomer", IsView = true)]
public partial class VReportYearlyAuditSummaryByCustomer
{
    [Column, NotNull]
    public System.Guid CustomerID { get; set; }

    [Column, Nullable]
    public string? CustomerName { get; set; }

    [Column, Nullable]
    public Guid? SiteID { get; set; }

    [Column, Nullable]
    public string? SiteName { get; set; }

    /// <summary>
    /// IsMonthly is a non-nullable int here rather than the bool? used in
    /// VReportYearlyAuditSummaryByForm, so comparisons must use numbers.
    /// </summary>
    [Column, NotNull]
    public int IsMonthly { get; set; }

    [Column, Nullable]
    public int? YearNo { get; set; }

    [Column, NotNull]
    public int IntervalNo { get; set; }

    [Column, Nullable]
    public string? IntervalName { get; set; }

    [Column, Nullable]
    public double? ScoreAverage { get; set; }

    [Column, Nullable]
    public int? AuditCount { get; set; }

    [Column, Nullable]
    public Guid? FormID { get; set; }
}
