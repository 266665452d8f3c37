/*
 * Maps dbo.JobListSegment rows for LINQ to DB. Each segment belongs to one JobListSegmentGroup
 * through JobListSegmentGroupID, and it is reachable from that group's JobListSegments collection.
 */
using System;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    /// <summary>
    /// Table JobListSegment
    /// </summary>
    [Table(Schema = "dbo", Name = "JobListSegment")]
    public class JobListSegment 
    {
        [PrimaryKey, NotNull] public Guid    JobListSegmentID { get; set; }
        [Column, NotNull] public Guid        JobListSegmentGroupID { get; set; }
        [Column, NotNull] public string      JobListSegmentLabel { get; set; }
        /// <summary>
        /// The IDs are kept as one nullable string rather than as a relation. This mapping does not
        /// split the string or check its contents against JobStatus.
        /// </summary>
        [Column, Nullable] public string?    JobStatusIDs { get; set; }
        [Column, NotNull] public int         DisplayOrder { get; set; }

        #region Associations

        /// <summary>
        /// One(parent) to Many(children), FK_JobListSegment_JobListSegmentGroup, BackReferenceName: JobListSegments
        /// </summary>
        [Association(ThisKey = nameof(JobListSegmentGroupID), OtherKey = nameof(repositories.models.JobListSegmentGroup.JobListSegmentGroupID), CanBeNull = false)]
        public JobListSegmentGroup? JobListSegmentGroup { get; set; }

        #endregion
    }
}
