/*
 * Maps each row of the dbo.v_KSEvent_CompleteJobs view to a VKSEventCompleteJobs object. Each row
 * carries one job's identity, dates, status and three contact email columns. Column names follow
 * the property names, so renaming a property changes the SQL column that is read.
 */
using LinqToDB.Mapping;
using System;

namespace mellevan.shared.repositories.models
{
    [Table(Schema = "dbo", Name = "v_KSEvent_CompleteJobs", IsView = true)]
    public class VKSEventCompleteJobs
    {
        #region Columns

        /// <summary>
        /// JobID and JobStatus are the only columns marked NotNull; all others may be null.
        /// </summary>
        [Column, NotNull]
        public Guid JobID { get; set; }

        [Column, Nullable]
        public string CustomerName { get; set; }

        [Column, Nullable]
        public string SiteName { get; set; }

        [Column, Nullable]
        public string SubmissionNotes { get; set; }

        /// <summary>
        /// StartDate, EndDate, ArrivalDate and CompleteDate are each DateTime?, so any of them can
        /// be absent independently.
        /// </summary>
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

        /// <summary>
        /// Each contact email column is mapped as a single string, and the class does no parsing or
        /// splitting of its value.
        /// </summary>
        [Column, Nullable]
        public string CustomerContactEmail { get; set; }

        [Column, Nullable]
        public string DalrimexUserEmail { get; set; }

        [Column, Nullable]
        public string SiteContactEmail { get; set; }
	
	
	    #endregion	   
    }
}
