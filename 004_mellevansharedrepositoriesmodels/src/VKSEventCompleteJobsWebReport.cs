/*
 * Maps each row of the dbo.v_KSEvent_CompleteJobs_WebReport view. Its columns are the same as
 * those of VKSEventCompleteJobs, with the same names and null settings, plus ReportURL. The two
 * classes share no base type, so a change to the shared columns must be made in both.
 */
using LinqToDB.Mapping;
using System;

namespace mellevan.shared.repositories.models
{
    [Table(Schema = "dbo", Name = "v_KSEvent_CompleteJobs_WebReport", IsView = true)]
    public class VKSEventCompleteJobsWebReport
    {
        #region Columns

        /// <summary>
        /// JobID and JobStatus are NotNull here, as in VKSEventCompleteJobs.
        /// </summary>
        [Column, NotNull]
        public Guid JobID { get; set; }

        [Column, Nullable]
        public string CustomerName { get; set; }

        [Column, Nullable]
        public string SiteName { get; set; }

        [Column, Nullable]
        public string SubmissionNotes { get; set; }

        [Column, Nullable]
        public DateTime? StartDate { get; set; }

        [Column, Nullable]
        public DateTime? EndDate { get; set; }

        [Column, Nullable]
        public DateTime? ArrivalDate { get; set; }

        [Column, Nullable]
        public DateTime? CompleteDate { get; set; }

        [Column, Nullable]
        public string EngineerName { get; set; }

        [Column, NotNull]
        public string JobStatus { get; set; }

        [Column, Nullable]
        public string JobType { get; set; }

        [Column, Nullable]
        public string ClientRefNo { get; set; }

        [Column, Nullable]
        public string CustomerContactEmail { get; set; }

        [Column, Nullable]
        public string DalrimexUserEmail { get; set; }

        [Column, Nullable]
        public string SiteContactEmail { get; set; }

        /// <summary>
        /// ReportURL is marked NotNull here, whereas VJobWebReport maps its ReportURL as a nullable
        /// string.
        /// </summary>
        [Column, NotNull]
        public string ReportURL { get; set; }

        #endregion
    }
}
