/*
 * Maps rows of the dbo view v_KSEvent_RejectedJobs to objects for LinqToDB queries. Each row
 * carries one job's identity, dates, rejection details and engineer. For each of the customer,
 * site and contract it pairs a notify flag with a contact email, and it adds region-level name and
 * email columns. The class holds no logic: the property types and the Nullable or NotNull
 * attributes are its whole contract with the view.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    [Table("v_KSEvent_RejectedJobs", Schema = "dbo", IsView = true)]
    public class VKSEventRejectedJobs
    {
        [Column("TrackingID"), Nullable] public string? TrackingID { get; set; }
        [Column("ClientRefNo"), Nullable] public string? ClientRefNo { get; set; }
        [Column("CustomerName"), Nullable] public string? CustomerName { get; set; }
        [Column("JobType"), Nullable] public string? JobType { get; set; }
        /// <summary>
        /// JobStatus and JobID are the only columns declared NotNull; the null! initializer only
        /// quiets the compiler's nullable warning until LinqToDB fills the property from the row.
        /// </summary>
        [Column("JobStatus"), NotNull] public string JobStatus { get; set; } = null!;
        [Column("SubmissionNotes"), Nullable] public string? SubmissionNotes { get; set; }
        [Column("StartDate"), Nullable] public DateTime? StartDate { get; set; }
        [Column("EndDate"), Nullable] public DateTime? EndDate { get; set; }
        [Column("RejectDate"), Nullable] public DateTime? RejectDate { get; set; }
        [Column("RejectNotes"), Nullable] public string? RejectNotes { get; set; }
        [Column("RejectUser"), Nullable] public string? RejectUser { get; set; }
        [Column("EngineerName"), Nullable] public string? EngineerName { get; set; }
        /// <summary>
        /// Each notify flag is a nullable bool, so a reader must treat null as distinct from false;
        /// the matching contact email on the next line is also nullable.
        /// </summary>
        [Column("CustomerNotifyOnJobRejected"), Nullable] public bool? CustomerNotifyOnJobRejected { get; set; }
        [Column("CustomerContactEmail"), Nullable] public string? CustomerContactEmail { get; set; }
        [Column("SiteNotifyOnJobRejected"), Nullable] public bool? SiteNotifyOnJobRejected { get; set; }
        [Column("SiteContactEmail"), Nullable] public string? SiteContactEmail { get; set; }
        [Column("ContractNotifyOnJobRejected"), Nullable] public bool? ContractNotifyOnJobRejected { get; set; }
        [Column("ContractContactEmail"), Nullable] public string? ContractContactEmail { get; set; }
        [Column("JobID"), NotNull] public Guid JobID { get; set; }
        /// <summary>
        /// The region columns have plural names but are mapped as single strings; this class does
        /// not split them.
        /// </summary>
        [Column("RegionNames"), Nullable] public string? RegionNames { get; set; }
        [Column("RegionCompletionEmails"), Nullable] public string? RegionCompletionEmails { get; set; }
        [Column("RegionFailureEmails"), Nullable] public string? RegionFailureEmails { get; set; }
        [Column("RegionManagerEmails"), Nullable] public string? RegionManagerEmails { get; set; }
        [Column("RegionDirectorEmails"), Nullable] public string? RegionDirectorEmails { get; set; }

    }
}
