/*
 * Maps dbo.v_Report_SitesNotAudited_Weekly through LinqToDB with the same column names and types
 * as VReportSitesNotAuditedMonthly; only the mapped view differs.
 */
namespace mellevan.shared.repositories.models;

using LinqToDB.Mapping;

[Table(Schema = "dbo", Name = "v_Report_SitesNotAudited_Weekly", IsView = true)]
public partial class VReportSitesNotAuditedWeekly
{
    [Column, NotNull]
    public System.Guid SiteID { get; set; }

    [Column, Nullable]
    public string? SiteName { get; set; }

    [Column, NotNull]
    public System.Guid CustomerID { get; set; }

    [Column, Nullable]
    public string? Customer { get; set; }

    [Column, Nullable]
    public string? Description { get; set; }

    [Column, Nullable]
    public Guid? RegionID { get; set; }

    [Column, Nullable]
    public string? RegionName { get; set; }

    /// <summary>
    /// FormID, SiteID and CustomerID are non-nullable, while RegionID and the name and description
    /// columns may be null.
    /// </summary>
    [Column, NotNull]
    public Guid FormID { get; set; }

    [Column, Nullable]
    public bool? CustomerEnabled { get; set; }

    [Column, Nullable]
    public bool? SiteEnabled { get; set; }
}
