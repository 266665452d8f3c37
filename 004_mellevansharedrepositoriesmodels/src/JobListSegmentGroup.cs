/*
 * Maps dbo.JobListSegmentGroup rows for LINQ to DB and exposes two one-to-many links keyed on
 * JobListSegmentGroupID: the segments in the group, and the list views that name the group as
 * their default. Both collections stay null until a query loads them.
 */
using LinqToDB.Mapping;
using System.Collections.Generic;
using System;

namespace mellevan.shared.repositories.models
{
    /// <summary>
    /// Table JobListSegmentGroup
    /// </summary>
    [Table(Schema = "dbo", Name = "JobListSegmentGroup")]
    public class JobListSegmentGroup 
    {
        [PrimaryKey, NotNull] public Guid    JobListSegmentGroupID { get; set; }
        /// <summary>
        /// The null! initialiser only suppresses the nullable warning, so a new instance still
        /// holds null. Set this before an insert, because the column is mapped NotNull.
        /// </summary>
        [Column, NotNull] public string      JobListSegmentGroupDescription { get; set; } = null!;

        #region Associations

        /// <summary>
        /// Many to One, List&lt;JobListSegment&gt; FK JobListSegmentGroupID -> dbo.JobListSegmentGroup.JobListSegmentGroupID
        /// </summary>
        [Association(ThisKey = nameof(JobListSegmentGroupID), OtherKey = nameof(repositories.models.JobListSegment.JobListSegmentGroupID), CanBeNull = true)]
        public IEnumerable<repositories.models.JobListSegment>? JobListSegments { get; set; }

        /// <summary>
        /// Many to One, List&lt;JobListView&gt; FK DefaultJobListSegmentGroupID -> dbo.JobListSegmentGroup.JobListSegmentGroupID
        /// </summary>
        [Association(ThisKey = nameof(JobListSegmentGroupID), OtherKey = nameof(repositories.models.JobListView.DefaultJobListSegmentGroupID), CanBeNull = true)]
        public IEnumerable<repositories.models.JobListView>? JobListViews { get; set; }

        #endregion
    }
}
