/*
 * Maps rows of the dbo view v_Report_AuditsForWebReport for LinqToDB. Each row gives a submit
 * time, customer, site and description, and SiteID is the only non-null column.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    [Table("v_Report_AuditsForWebReport", Schema = "dbo", IsView = true)]
    public class VReportAuditsForWebReport
    {
        [Column("SubmitDateTime"), Nullable] public DateTime? SubmitDateTime { get; set; }
        [Column("CustomerName"), Nullable] public string? CustomerName { get; set; }
        [Column("SiteName"), Nullable] public string? SiteName { get; set; }
        [Column("Description"), Nullable] public string? Description { get; set; }
        [Column("SiteID"), NotNull] public Guid SiteID { get; set; }

    }
}
