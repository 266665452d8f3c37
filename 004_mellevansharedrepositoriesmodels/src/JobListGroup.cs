/*
 * Maps dbo.JobListGroup rows for LINQ to DB, and each row is a grouping rule that belongs to one
 * JobListView through ListViewID. Queries reach that view through the JobListView association. A
 * row holds the grouped FieldName plus display flags and bulk-action flags. Nullable columns such
 * as SortOrder and Expanded can come back null, so callers have to pick their own default.
 */
using System;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    /// <summary>
    /// Table JobListGroup
    /// </summary>
    [Table(Schema = "dbo", Name = "JobListGroup")]
    public class JobListGroup 
    {
        [PrimaryKey, NotNull] public Guid    ListGroupID { get; set; }
        /// <summary>
        /// This must match an existing JobListView.ListViewID. The association is marked CanBeNull
        /// = false, so a query through it uses an inner join and drops groups that have no matching
        /// view.
        /// </summary>
        [Column, NotNull] public Guid        ListViewID { get; set; }
        [Column, NotNull] public string      FieldName { get; set; }
        [Column, NotNull] public bool        ShowLabel { get; set; }
        [Column, Nullable] public string?    MultiSelectMethod { get; set; }
        [Column, NotNull] public bool        ExpandCollapse { get; set; }
        [Column, Nullable] public int?       SortOrder { get; set; }
        [Column, Nullable] public bool?      Expanded { get; set; }
        [Column, Nullable] public string?    Subtitle { get; set; }
        [Column, Nullable] public string?    DisplayLabel { get; set; }
        [Column, Nullable] public string?    GroupSortOrder { get; set; }
        [Column, NotNull] public bool        EnableAcceptBulkJob { get; set; }
        [Column, NotNull] public bool        EnableRejectBulkJob { get; set; }
        [Column, NotNull] public bool        EnableArrivedOnBulkJob { get; set; }

        #region Associations

        /// <summary>
        /// One(parent) to Many(children), FK_JOBLISTGROUP_RELATIONS_JOBLISTVIEW, BackReferenceName: JobListGroups
        /// </summary>
        [Association(ThisKey = nameof(ListViewID), OtherKey = nameof(repositories.models.JobListView.ListViewID), CanBeNull = false)]
        public JobListView? JobListView { get; set; }

        #endregion
    }
}
