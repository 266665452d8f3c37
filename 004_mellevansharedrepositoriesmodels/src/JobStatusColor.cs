/*
 * Maps dbo.JobStatusColor rows for LINQ to DB, and each row links one JobStatus to colour records:
 * a required RadSchedulerColor and an optional QxColour. The three associations navigate from this
 * row to its parents, and each one joins on the matching key column of this class.
 */
using System;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    /// <summary>
    /// Table JobStatusColor
    /// </summary>
    [Table(Schema = "dbo", Name = "JobStatusColor")]
    public class JobStatusColor 
    {
        [PrimaryKey, NotNull] public int     JobStatusColorID { get; set; }     // int
        [Column, NotNull] public int         JobStatusID { get; set; }          // int
        /// <summary>
        /// This key is required. Its association has CanBeNull = false, so a query through
        /// RadSchedulerColor uses an inner join and omits rows whose ID has no match.
        /// </summary>
        [Column, NotNull] public int         RadSchedulerColorID { get; set; }  // int
        [Column, NotNull] public int         INSLA { get; set; }                // int
        [Column, Nullable] public bool?       IsLead { get; set; }               // bit
        /// <summary>
        /// This nullable key joins to QxColour.ColourID, a column with a different name. The
        /// association allows null, so QxColour is null when this key is empty.
        /// </summary>
        [Column, Nullable] public Guid?       QxColourID { get; set; }           // uniqueidentifier

        #region Associations

        /// <summary>
        /// One(parent) to Many(children), FK_JobStatusColor_JobStatus, BackReferenceName: JobStatusColors
        /// </summary>
        [Association(ThisKey = nameof(JobStatusID), OtherKey = nameof(repositories.models.JobStatus.JobStatusID), CanBeNull = false)]
        public JobStatus? JobStatus { get; set; }

        /// <summary>
        /// One(parent) to Many(children), FK_JobStatusColor_qxColour, BackReferenceName: JobStatusColors
        /// </summary>
        [Association(ThisKey = nameof(QxColourID), OtherKey = nameof(repositories.models.QxColour.ColourID), CanBeNull = true)]
        public QxColour? QxColour { get; set; }

        /// <summary>
        /// One(parent) to Many(children), FK_JobStatusColor_RadSchedulerColor, BackReferenceName: JobStatusColors
        /// </summary>
        [Association(ThisKey = nameof(RadSchedulerColorID), OtherKey = nameof(repositories.models.RadSchedulerColor.RadSchedulerColorID), CanBeNull = false)]
        public RadSchedulerColor? RadSchedulerColor { get; set; }

        #endregion
    }
}
