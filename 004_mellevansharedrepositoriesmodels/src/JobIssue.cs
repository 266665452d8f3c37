/*
 * Maps rows of dbo.JobIssue for LINQ to DB, and each row ties an issue to one job category through
 * JobCategoryID. The two associations let a query join out to that category, or in to the jobs
 * whose JobIssueID equals this row's key, without writing the join by hand. Neither is filled
 * unless the query asks for it.
 */
using LinqToDB.Mapping;
using System.Collections.Generic;
using System;

namespace mellevan.shared.repositories.models
{
    /// <summary>
    /// Table JobIssue
    /// </summary>
    [Table(Schema = "dbo", Name = "JobIssue")]
    public class JobIssue 
    {
        /// <summary>
        /// Job rows point back to this key through their JobIssueID, and that is the match that
        /// fills Jobs.
        /// </summary>
        [PrimaryKey, NotNull] public Guid    JobIssueID { get; set; }
        [Column, NotNull] public Guid        JobCategoryID { get; set; }
        [Column, Nullable] public string?    IssueName { get; set; }
        [Column, NotNull] public bool        Enabled { get; set; }

        #region Associations

        /// <summary>
        /// One to Many, FK_JobIssue_JobCategory, BackReferenceName: JobIssues
        /// </summary>
        [Association(ThisKey = nameof(JobCategoryID), OtherKey = nameof(repositories.models.JobCategory.JobCategoryID), CanBeNull = false)]
        public JobCategory? JobCategory { get; set; }

        /// <summary>
        /// Many to One, List&lt;Job&gt; FK JobIssueID -> dbo.JobIssue.JobIssueID
        /// </summary>
        [Association(ThisKey = nameof(JobIssueID), OtherKey = nameof(repositories.models.Job.JobIssueID), CanBeNull = true)]
        public IEnumerable<repositories.models.Job>? Jobs { get; set; }

        #endregion
    }
}
