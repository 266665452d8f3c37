/*
 * Maps dbo.JobStatus, the integer-keyed list of job states, for LINQ to DB. Each row carries a
 * description, a colour string and a set of behaviour flags. Job rows and JobStatusColor rows both
 * reference a status by JobStatusID. The Jobs and JobStatusColors associations follow those keys
 * when a query asks for them.
 */
using LinqToDB.Mapping;
using System.Collections.Generic;
using System;

namespace mellevan.shared.repositories.models
{
    /// <summary>
    /// Table JobStatus
    /// </summary>
    [Table(Schema = "dbo", Name = "JobStatus")]
    public class JobStatus 
    {
        /// <summary>
        /// Job.JobStatusID and JobStatusColor.JobStatusID both refer to this key. If a row's value
        /// changes, rows still holding the old number no longer match either association.
        /// </summary>
        [PrimaryKey, NotNull] public int     JobStatusID { get; set; }          // int
        [Column, NotNull] public string      Description { get; set; } = null!;  // nvarchar(255)
        [Column, NotNull] public string      StatusColor { get; set; } = null!;   // nvarchar(255)
        
        /// <summary>
        /// Every flag from here down except ExcludeJobFromPDADownload is bool?. A check such as
        /// IsClosed == true treats null as false, whereas IsClosed.Value throws when the value is
        /// null.
        /// </summary>
        [Column, Nullable] public bool?       IsClosed { get; set; }             // bit
        [Column, Nullable] public bool?      IsCancelled { get; set; }          // bit
        [Column, Nullable] public bool?       IsOnInsertJob { get; set; }        // bit
        [Column, Nullable] public bool?       IsEditableOnPlanner { get; set; }  // bit
        [Column, Nullable] public bool?       IsAvailableOnPDA { get; set; }     // bit
        [Column, Nullable] public bool?       CreateFollowUp { get; set; }       // bit
        [Column, Nullable] public bool?       ReadyForInvoicing { get; set; }    // bit
        [Column, Nullable] public bool?       AutoCreateInvoice { get; set; }    // bit
        [Column, Nullable] public bool?       IsInvoiced { get; set; }           // bit
        [Column, Nullable] public bool?       IsInvoicedDefault { get; set; }    // bit
        [Column, Nullable] public bool?      IsAccepted { get; set; }           // bit
        [Column, Nullable] public bool?       IsAcceptedDefault { get; set; }    // bit
        /// <summary>
        /// This is the only non-nullable flag in the set, so it always reads as true or false.
        /// </summary>
        [Column, NotNull] public bool        ExcludeJobFromPDADownload { get; set; } // bit
        [Column, Nullable] public bool?       IsArrived { get; set; }            // bit
        [Column, Nullable] public bool?       IsArrivedDefault { get; set; }     // bit

        #region Associations

        /// <summary>
        /// Many to One, List&lt;Job&gt; FK JobStatusID -> dbo.JobStatus.JobStatusID
        /// </summary>
        [Association(ThisKey = nameof(JobStatusID), OtherKey = nameof(repositories.models.Job.JobStatusID), CanBeNull = true)]
        public IEnumerable<repositories.models.Job>? Jobs { get; set; }

        /// <summary>
        /// Many to One, List&lt;JobStatusColor&gt; FK JobStatusID -> dbo.JobStatus.JobStatusID
        /// </summary>
        [Association(ThisKey = nameof(JobStatusID), OtherKey = nameof(repositories.models.JobStatusColor.JobStatusID), CanBeNull = true)]
        public IEnumerable<repositories.models.JobStatusColor>? JobStatusColors { get; set; }

        #endregion
    }
}
