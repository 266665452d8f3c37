/*
 * Maps dbo.JobTask_Default rows for LINQ to DB, and each row is a task template tied by required
 * keys to one JobType, one QxQuestionType and one TaskCategory. The three associations follow
 * those keys to the parent rows, and all are marked CanBeNull = false. A query that reaches
 * through them therefore uses inner joins and drops defaults whose key has no matching parent.
 */
using System;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    /// <summary>
    /// Table JobTask_Default
    /// </summary>
    [Table(Schema = "dbo", Name = "JobTask_Default")]
    public class JobTaskDefault 
    {
        [PrimaryKey, NotNull] public Guid    DefaultJobTaskID { get; set; }     // uniqueidentifier
        [Column, NotNull] public string      Description { get; set; } = null!;  // nvarchar(255)
        [Column, NotNull] public Guid        QuestionTypeID { get; set; }       // uniqueidentifier
        [Column, NotNull] public Guid        TaskCategoryID { get; set; }       // uniqueidentifier
        [Column, NotNull] public int         JobTypeID { get; set; }            // int
        /// <summary>
        /// TaskOrder is nullable, so any ordering by it has to decide where null entries go. The
        /// mapping itself imposes no order and no uniqueness.
        /// </summary>
        [Column, Nullable] public int?       TaskOrder { get; set; }            // int

        #region Associations

        /// <summary>
        /// One(parent) to Many(children), FK_JobTask_Default_JobType, BackReferenceName: JobTaskDefaults
        /// </summary>
        [Association(ThisKey = nameof(JobTypeID), OtherKey = nameof(repositories.models.JobType.JobTypeID), CanBeNull = false)]
        public JobType? JobType { get; set; }

        /// <summary>
        /// One(parent) to Many(children), FK_JobTask_Default_qxQuestionType, BackReferenceName: JobTaskDefaults
        /// </summary>
        [Association(ThisKey = nameof(QuestionTypeID), OtherKey = nameof(repositories.models.QxQuestionType.QuestionTypeID), CanBeNull = false)]
        public QxQuestionType? QxQuestionType { get; set; }

        /// <summary>
        /// One(parent) to Many(children), FK_JobTask_Default_TaskCategory, BackReferenceName: JobTaskDefaults
        /// </summary>
        [Association(ThisKey = nameof(TaskCategoryID), OtherKey = nameof(repositories.models.TaskCategory.TaskCategoryID), CanBeNull = false)]
        public TaskCategory? TaskCategory { get; set; }

        #endregion
    }
}
