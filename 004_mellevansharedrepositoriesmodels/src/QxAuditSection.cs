/*
 * Maps dbo.qxAuditSection to a LinqToDB entity keyed by AuditSectionID and declares its navigation
 * properties. These cover the owning QxAudit and the QxAuditGrid and QxAuditQuestion rows that
 * point back by AuditSectionID. They also cover the QxFormSection matched on SectionID against
 * FormSectionID, and the WebUser named by LastModifiedWebUserID. Every association is
 * CanBeNull=true, so LinqToDB left-joins them, and a section whose AuditID or SectionID is null
 * still loads.
 */
namespace mellevan.shared.repositories.models
{
    using System;
    using System.Collections.Generic;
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

    [Table("qxAuditSection", Schema="dbo")]
    public class QxAuditSection
    {
        /// <summary>
        /// This is the only PrimaryKey column, so LinqToDB builds the WHERE clause of entity Update
        /// and Delete calls from it alone.
        /// </summary>
        [PrimaryKey, NotNull ] public Guid      AuditSectionID         { get; set; } // uniqueidentifier
        [Column,    Nullable ] public string    SectionName            { get; set; } // varchar(200)
        [Column,    Nullable ] public int?      SectionOrder           { get; set; } // int
        [Column,    Nullable ] public Guid?     AuditID                { get; set; } // uniqueidentifier
        /// <summary>
        /// SectionID is joined to QxFormSection.FormSectionID, not to a column named SectionID, so
        /// hand-written joins must use that name.
        /// </summary>
        [Column,    Nullable ] public Guid?     SectionID              { get; set; } // uniqueidentifier
        [Column, NotNull     ] public bool      Completed              { get; set; } // bit
        [Column,    Nullable ] public int?      RepeatSectionIndex     { get; set; } // int
        [Column,    Nullable ] public string    RepeatTitle            { get; set; } // varchar(1000)
        [Column,    Nullable ] public Guid?     LastModifiedWebUserID  { get; set; } // uniqueidentifier
        [Column, NotNull     ] public bool      EditableAfterSubmit    { get; set; } // bit
        /// <summary>
        /// SkipOnInsert and SkipOnUpdate leave SysStartTime and SysEndTime out of every INSERT and
        /// UPDATE that LinqToDB generates for this class. Values set in C# are ignored on write,
        /// and only the values the database stores come back on read.
        /// </summary>
        [Column(SkipOnInsert=true, SkipOnUpdate=true), NotNull] public DateTime  SysStartTime { get; set; } // datetime2
        [Column(SkipOnInsert=true, SkipOnUpdate=true), NotNull] public DateTime  SysEndTime   { get; set; } // datetime2

        #region Associations

        /// <summary>
        /// FK_qxAuditSection_qxAudit
        /// </summary>
        [Association(ThisKey="AuditID", OtherKey="AuditID", CanBeNull=true)]
        public QxAudit QxAudit { get; set; }

        /// <summary>
        /// FK_qxAuditGrid_qxAuditSection_BackReference
        /// </summary>
        [Association(ThisKey="AuditSectionID", OtherKey="AuditSectionID", CanBeNull=true)]
        public IEnumerable<QxAuditGrid> QxAuditGrids { get; set; }

        /// <summary>
        /// FK_qxAuditQuestion_qxAuditSection
        /// </summary>
        [Association(ThisKey="AuditSectionID", OtherKey="AuditSectionID", CanBeNull=true)]
        public IEnumerable<QxAuditQuestion> QxAuditQuestions { get; set; }

        /// <summary>
        /// FK__qxAuditSe__Secti__234A136B
        /// </summary>
        [Association(ThisKey="SectionID", OtherKey="FormSectionID", CanBeNull=true)]
        public QxFormSection QxFormSection { get; set; }

        /// <summary>
        /// FK_qxAuditSection_LastModifiedWebUser
        /// </summary>
        [Association(ThisKey="LastModifiedWebUserID", OtherKey="WebUserID", CanBeNull=true)]
        public WebUser WebUser { get; set; }

        #endregion
    }
}
