/*
 * Maps dbo.v_siteStatuses through LinqToDB. Each row gives a site with its region, plus an
 * optional completion date, job, audit, submission time and depot.
 */
namespace mellevan.shared.repositories.models;

using LinqToDB.Mapping;
using System;

[Table(Schema = "dbo", Name = "v_siteStatuses", IsView = true)]
public partial class VSiteStatuses
{
    [Column, NotNull]
    public System.Guid SiteID { get; set; }

    [Column, Nullable]
    public string? SiteName { get; set; }

    [Column, Nullable]
    public string? SiteCode { get; set; }

    /// <summary>
    /// The explicit column names here and on Auditid and Submitdatetime bind these properties to
    /// view columns whose casing differs from the property names.
    /// </summary>
    [Column("regionName"), Nullable]
    public string? RegionName { get; set; }

    [Column, NotNull]
    public System.Guid RegionID { get; set; }

    [Column, Nullable]
    public DateTime? CompleteDate { get; set; }

    [Column, Nullable]
    public System.Guid? JobID { get; set; }

    [Column("auditid"), Nullable]
    public Guid? Auditid { get; set; }

    [Column("submitdatetime"), Nullable]
    public DateTime? Submitdatetime { get; set; }

    [Column, Nullable]
    public Guid? DepotID { get; set; }
}
