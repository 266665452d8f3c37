/*
 * Maps dbo.JobRejectReason lookup rows for LINQ to DB, keyed by an integer, with flags that
 * describe what a rejection under this reason requires. Job rows refer to a reason through
 * JobRejectReasonID, and the Jobs association follows that key.
 */
using LinqToDB.Mapping;
using System.Collections.Generic;
using System;

namespace mellevan.shared.repositories.models
{
    /// <summary>
    /// Table JobRejectReason
    /// </summary>
    [Table(Schema = "dbo", Name = "JobRejectReason")]
    public class JobRejectReason 
    {
        [PrimaryKey, NotNull] public int     JobRejectReasonID { get; set; }    // int
        [Column, NotNull] public string      Description { get; set; } = null!;  // nvarchar(255)
        /// <summary>
        /// RequireNotes and RejectForEntireTeam are nullable while RequirePhoto is not. Readers
        /// must decide how a null flag is treated, for example with RequireNotes ?? false.
        /// </summary>
        [Column, Nullable] public bool?       RequireNotes { get; set; }         // bit
        [Column, Nullable] public bool?      RejectForEntireTeam { get; set; }  // bit
        [Column, NotNull] public bool        RequirePhoto { get; set; }         // bit
        [Column, NotNull] public bool        Enabled { get; set; }              // bit

        #region Associations

        /// <summary>
        /// Many to One, List&lt;Job&gt; FK JobRejectReasonID -> dbo.JobRejectReason.JobRejectReasonID
        /// </summary>
        [Association(ThisKey = nameof(JobRejectReasonID), OtherKey = nameof(repositories.models.Job.JobRejectReasonID), CanBeNull = true)]
        public IEnumerable<repositories.models.Job>? Jobs { get; set; }

        #endregion
    }
}
