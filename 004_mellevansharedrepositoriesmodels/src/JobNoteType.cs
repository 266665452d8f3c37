/*
 * Maps dbo.JobNoteType lookup rows for LINQ to DB, and each row describes one kind of job note.
 * JobNote rows reference a type by JobNoteTypeID, and the JobNotes association gathers those notes
 * when a query loads it.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    /// <summary>
    /// Table JobNoteType
    /// </summary>
    [Table(Schema = "dbo", Name = "JobNoteType")]
    public class JobNoteType 
    {
        [PrimaryKey, NotNull] public Guid    JobNoteTypeID { get; set; }
        [Column, NotNull] public string      Description { get; set; }
        [Column, NotNull] public bool        IsInternal { get; set; }
        /// <summary>
        /// Enabled is stored as a plain flag. The mapping does not filter disabled types out of
        /// queries.
        /// </summary>
        [Column, NotNull] public bool        Enabled { get; set; }

        #region Associations

        /// <summary>
        /// Many to One, List&lt;JobNote&gt; FK JobNoteTypeID -> dbo.JobNoteType.JobNoteTypeID
        /// </summary>
        [Association(ThisKey = nameof(JobNoteTypeID), OtherKey = nameof(repositories.models.JobNote.JobNoteTypeID), CanBeNull = true)]
        public IEnumerable<repositories.models.JobNote>? JobNotes { get; set; }

        #endregion
    }
}
