/*
 * Maps dbo.qxAuditSection_History with the same columns as QxAuditSection, but with no primary key
 * and no associations. Rows are found by filtering on columns such as AuditSectionID or AuditID,
 * and related data must be joined explicitly.
 */
namespace mellevan.shared.repositories.models
{
    using System;
    using System.Data.Common;
    using System.Linq.Expressions;

    using LinqToDB;
    using LinqToDB.Data;
    using LinqToDB.DataProvider;
    using LinqToDB.Expressions;
    using LinqToDB.Linq;
    using LinqToDB.Mapping;
    using LinqToDB.SqlQuery;
    using LinqToDB.Tools;

    #pragma warning disable 1574, 1591

    [Table("qxAuditSection_History", Schema="dbo")]
    public class QxAuditSectionHistory
    {
        /// <summary>
        /// This is not a key here, so as far as the mapping is concerned many rows may share one
        /// AuditSectionID.
        /// </summary>
        [Column, NotNull ] public Guid      AuditSectionID         { get; set; } // uniqueidentifier
        [Column, Nullable] public string    SectionName            { get; set; } // varchar(200)
        [Column, Nullable] public int?      SectionOrder           { get; set; } // int
        [Column, Nullable] public Guid?     AuditID                { get; set; } // uniqueidentifier
        [Column, Nullable] public Guid?     SectionID              { get; set; } // uniqueidentifier
        [Column, NotNull ] public bool      Completed              { get; set; } // bit
        [Column, Nullable] public int?      RepeatSectionIndex     { get; set; } // int
        [Column, Nullable] public string    RepeatTitle            { get; set; } // varchar(1000)
        [Column, Nullable] public Guid?     LastModifiedWebUserID  { get; set; } // uniqueidentifier
        [Column, NotNull ] public bool      EditableAfterSubmit    { get; set; } // bit
        /// <summary>
        /// Unlike in QxAuditSection, SysStartTime and SysEndTime are plain columns, not skipped. An
        /// insert through this class writes whatever the properties hold, which is the default
        /// DateTime when never set.
        /// </summary>
        [Column, NotNull ] public DateTime  SysStartTime           { get; set; } // datetime2
        [Column, NotNull ] public DateTime  SysEndTime             { get; set; } // datetime2
    }
}
