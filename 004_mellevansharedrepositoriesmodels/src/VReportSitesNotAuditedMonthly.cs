/*
 * Maps dbo.v_Report_SitesNotAudited_Monthly through LinqToDB. Each row ties a site to its
 * customer, region and form, and carries enabled flags for both the site and the customer.
 */
namespace mellevan.shared.repositories.models;

using LinqToDB.Mapping;

[Table(Schema = "dbo", Name = "v_Report_SitesNotAudited_Monthly", IsView = true)]
public partial class VReportSitesNotAuditedMonthly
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

    [Column, NotNull]
    public Guid FormID { get; set; }

    /// <summary>
    /// Both enabled flags are bool?, so a null from the view stays distinct from false when
    /// filtering on them.
    /// </summary>
    [Column, Nullable]
    public bool? CustomerEnabled { get; set; }

    [Column, Nullable]
    public bool? SiteEnabled { get; set; }
}
