/*
 * Maps dbo.JobListView rows for LINQ to DB, and each view is the hub that JobListGroup rows and
 * MobileUserProfile rows point to by its ListViewID. A view may also point to a default
 * JobListSegmentGroup. The associations turn those foreign keys into navigable properties: two
 * collections joined on ListViewID, and one optional parent joined on
 * DefaultJobListSegmentGroupID. None of them is filled unless the query asks for it.
 */
using LinqToDB.Mapping;
using System.Collections.Generic;
using System;

namespace mellevan.shared.repositories.models
{
    /// <summary>
    /// Table JobListView
    /// </summary>
    [Table(Schema = "dbo", Name = "JobListView")]
    public class JobListView 
    {
        [PrimaryKey, NotNull] public Guid    ListViewID { get; set; }
        [Column, NotNull] public bool        Enabled { get; set; }
        [Column, NotNull] public string      Description { get; set; }
        [Column, Nullable] public string?    MultiFormConfirmationMode { get; set; }
        [Column, Nullable] public string?    DefaultSort { get; set; }
        [Column, Nullable] public string?    HeaderDefinition { get; set; }
        [Column, Nullable] public string?    FooterDefinition { get; set; }
        /// <summary>
        /// This key is nullable, and its association is marked CanBeNull = true. A query that
        /// reaches JobListSegmentGroup therefore uses an outer join and yields null for views that
        /// have no default group.
        /// </summary>
        [Column, Nullable] public Guid?      DefaultJobListSegmentGroupID { get; set; }
        [Column, NotNull] public bool        IsDefault { get; set; }

        #region Associations

        /// <summary>
        /// Many to One, List&lt;JobListGroup&gt; FK ListViewID -> dbo.JobListView.ListViewID
        /// </summary>
        [Association(ThisKey = nameof(ListViewID), OtherKey = nameof(repositories.models.JobListGroup.ListViewID), CanBeNull = true)]
        public IEnumerable<repositories.models.JobListGroup>? JobListGroups { get; set; }

        /// <summary>
        /// One(parent) to Many(children), FK_JobListView_JobListSegmentGroup, BackReferenceName: JobListViews
        /// </summary>
        [Association(ThisKey = nameof(DefaultJobListSegmentGroupID), OtherKey = nameof(repositories.models.JobListSegmentGroup.JobListSegmentGroupID), CanBeNull = true)]
        public JobListSegmentGroup? JobListSegmentGroup { get; set; }

        /// <summary>
        /// Many to One, List&lt;MobileUserProfile&gt; FK JobListViewID -> dbo.JobListView.ListViewID
        /// </summary>
        [Association(ThisKey = nameof(ListViewID), OtherKey = nameof(repositories.models.MobileUserProfile.JobListViewID), CanBeNull = true)]
        public IEnumerable<repositories.models.MobileUserProfile>? MobileUserProfiles { get; set; }

        #endregion
    }
}
