/*
 * Maps the dbo.WebReport table through LinqToDB, keyed by ReportID. Each row has a name, URL and
 * description, plus nullable flags for its completion uses, enabled state and portal display.
 */
namespace mellevan.shared.repositories.models;

using LinqToDB.Mapping;

[Table(Schema = "dbo", Name = "WebReport")]
public partial class WebReport
{
    [PrimaryKey, NotNull]
    public Guid ReportID { get; set; }

    [Column, Nullable]
    public string? ReportName { get; set; }

    [Column, Nullable]
    public string? ReportURL { get; set; }

    [Column, Nullable]
    public bool? UseForAuditCompletion { get; set; }

    [Column, Nullable]
    public bool? UseForJobCompletion { get; set; }

    [Column, Nullable]
    public string? ReportDescription { get; set; }

    [Column, Nullable]
    public bool? Enabled { get; set; }

    [Column, Nullable]
    public bool? IsPortalReport { get; set; }

    /// <summary>
    /// One-to-many link to the WebReportType rows whose WebReportID equals ReportID. LinqToDB fills
    /// it only when it is loaded, for example with LoadWith, and CanBeNull = true makes joins
    /// through it outer joins.
    /// </summary>
    [Association(ThisKey = nameof(ReportID), OtherKey = nameof(WebReportType.WebReportID), CanBeNull = true)]
    public IEnumerable<WebReportType> WebReportTypes { get; set; }
}
