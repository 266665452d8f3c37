/*
 * Maps each row of the dbo view v_KSEvent_RegionsForReports to an object through LinqToDB
 * attributes, so queries can read a region's identifier, name and four email columns.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    [Table("v_KSEvent_RegionsForReports", Schema = "dbo", IsView = true)]
    public class VKSEventRegionsForReports
    {
        /// <summary>
        /// Every column is marked Nullable, so any property, RegionID included, may come back null.
        /// </summary>
        [Column("RegionID"), Nullable] public Guid? RegionID { get; set; }
        [Column("RegionName"), Nullable] public string? RegionName { get; set; }
        [Column("CompletionEmail"), Nullable] public string? CompletionEmail { get; set; }
        [Column("FailureEmail"), Nullable] public string? FailureEmail { get; set; }
        [Column("ManagerEmail"), Nullable] public string? ManagerEmail { get; set; }
        [Column("DirectorEmail"), Nullable] public string? DirectorEmail { get; set; }

    }
}
