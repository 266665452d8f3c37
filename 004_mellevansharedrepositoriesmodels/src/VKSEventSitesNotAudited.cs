/*
 * Maps rows of the dbo view v_KSEvent_SitesNotAudited for LinqToDB, pairing a site and customer
 * with a region, form and form interval.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    [Table("v_KSEvent_SitesNotAudited", Schema = "dbo", IsView = true)]
    public class VKSEventSitesNotAudited
    {
        [Column("IsMonthly"), Nullable] public bool? IsMonthly { get; set; }
        [Column("SiteName"), Nullable] public string? SiteName { get; set; }
        /// <summary>
        /// CustomerID is the only NotNull column; every other property may be null.
        /// </summary>
        [Column("CustomerID"), NotNull] public Guid CustomerID { get; set; }
        [Column("RegionID"), Nullable] public Guid? RegionID { get; set; }
        [Column("FormID"), Nullable] public Guid? FormID { get; set; }
        [Column("FormInterval"), Nullable] public int? FormInterval { get; set; }

    }
}
