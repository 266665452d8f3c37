/*
 * Maps rows of the dbo view v_KSEvent_ScheduledJobs for LinqToDB. Each row gives a scheduled job's
 * identifier, customer, site and contract names, dates, notes, engineer, contact email and client
 * reference.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    [Table("v_KSEvent_ScheduledJobs", Schema = "dbo", IsView = true)]
    public class VKSEventScheduledJobs
    {
        /// <summary>
        /// RescheduleJobID is read as a nullable string, unlike JobID, which is a non-null Guid, so
        /// the two cannot be compared without a conversion.
        /// </summary>
        [Column("RescheduleJobID"), Nullable] public string? RescheduleJobID { get; set; }
        [Column("JobID"), NotNull] public Guid JobID { get; set; }
        [Column("CustomerName"), Nullable] public string? CustomerName { get; set; }
        [Column("SiteName"), Nullable] public string? SiteName { get; set; }
        [Column("ContractName"), Nullable] public string? ContractName { get; set; }
        [Column("StartDate"), Nullable] public DateTime? StartDate { get; set; }
        [Column("EndDate"), Nullable] public DateTime? EndDate { get; set; }
        [Column("Description"), Nullable] public string? Description { get; set; }
        [Column("SubmissionNotes"), Nullable] public string? SubmissionNotes { get; set; }
        [Column("EngineerName"), Nullable] public string? EngineerName { get; set; }
        [Column("ContactEmail"), Nullable] public string? ContactEmail { get; set; }
        [Column("ClientRefNo"), Nullable] public string? ClientRefNo { get; set; }

    }
}
