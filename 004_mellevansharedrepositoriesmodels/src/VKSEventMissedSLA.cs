/*
 * Maps each row of the dbo.v_KSEvent_MissedSLA view to a VKSEventMissedSLA object. It groups a
 * job's reference, status and dates with the SLADate, notification flags and contact emails for
 * customer, site and contract, followed by region email columns. Properties are matched to columns
 * by name, so their order in the class does not affect the mapping.
 */
using LinqToDB.Mapping;
using System;

namespace mellevan.shared.repositories.models
{
    [Table(Schema = "dbo", Name = "v_KSEvent_MissedSLA", IsView = true)]
    public class VKSEventMissedSLA
    {

        #region Columns

        /// <summary>
        /// TrackingID is a nullable string; the non-null key of the row is JobID, declared further
        /// down.
        /// </summary>
        [Column, Nullable]
        public string TrackingID { get; set; }

        [Column, Nullable]
        public string ClientRefNo { get; set; }

        [Column, Nullable]
        public string CustomerName { get; set; }

        [Column, Nullable]
        public string JobType { get; set; }

        /// <summary>
        /// JobStatus is the only string column marked NotNull.
        /// </summary>
        [Column, NotNull]
        public string JobStatus { get; set; }

        [Column, Nullable]
        public string SubmissionNotes { get; set; }

        [Column, Nullable]
        public DateTime? StartDate { get; set; }

        [Column, Nullable]
        public DateTime? EndDate { get; set; }

        [Column, Nullable]
        public DateTime? SLADate { get; set; }

        [Column, Nullable]
        public string EngineerName { get; set; }

        /// <summary>
        /// Each NotifyOnJobLate flag is a bool? placed beside the matching contact email, giving
        /// three flag and email pairs: customer, site and contract.
        /// </summary>
        [Column, Nullable]
        public bool? CustomerNotifyOnJobLate { get; set; }

        [Column, Nullable]
        public string CustomerContactEmail { get; set; }

        [Column, Nullable]
        public bool? SiteNotifyOnJobLate { get; set; }

        [Column, Nullable]
        public string SiteContactEmail { get; set; }

        [Column, Nullable]
        public bool? ContractNotifyOnJobLate { get; set; }

        [Column, Nullable]
        public string ContractContactEmail { get; set; }

        /// <summary>
        /// JobID is the only Guid column and is marked NotNull.
        /// </summary>
        [Column, NotNull]
        public Guid JobID { get; set; }

        /// <summary>
        /// RegionNames and the four region email columns are each mapped as one string per row, and
        /// the class does not split them.
        /// </summary>
        [Column, Nullable]
        public string RegionNames { get; set; }

        [Column, Nullable]
        public string RegionCompletionEmails { get; set; }

        [Column, Nullable]
        public string RegionFailureEmails { get; set; }

        [Column, Nullable]
        public string RegionManagerEmails { get; set; }

        [Column, Nullable]
        public string RegionDirectorEmails { get; set; }

        #endregion
    }
}
