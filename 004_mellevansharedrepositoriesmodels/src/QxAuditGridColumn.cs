/*
 * Maps dbo.qxAuditGridColumn, one column definition of an audit grid, with its title, sort order
 * and question type. The two IEnumerable associations are back-references. LinqToDB matches their
 * AuditGridColumnID to this row's key to list the cells and row values in this column, and it
 * leaves them null unless a query loads them.
 */
#nullable disable
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;
using Microsoft.SqlServer.Types;

namespace mellevan.shared.repositories.models
{
    [Table(Schema="dbo", Name="qxAuditGridColumn")]
    public class QxAuditGridColumn
    {
        [PrimaryKey, NotNull] public Guid  AuditGridColumnID { get; set; } 
        /// <summary>
        /// Nullable here and in the QxAuditGrid association (CanBeNull=true), so a column can exist
        /// without a parent grid, and navigating to the grid can give null.
        /// </summary>
        [Column,     Nullable] public Guid? AuditGridID       { get; set; } 
        [Column,     Nullable] public string Title            { get; set; } 
        /// <summary>
        /// Nullable, so any ordering by it must decide where columns without a SortOrder fall.
        /// </summary>
        [Column,     Nullable] public int?  SortOrder         { get; set; } 
        [Column,     Nullable] public Guid? QuestionTypeID    { get; set; } 
        [Column,     Nullable] public Guid? GridColumnID      { get; set; } 

        #region Associations

        /// <summary>
        /// fk_AuditGridColumn_GridColumnID
        /// </summary>
        [Association(ThisKey="GridColumnID", OtherKey="GridColumnID", CanBeNull=true)]
        public GridColumn GridColumn { get; set; }

        /// <summary>
        /// fk_AuditGridColumn_AuditGrid
        /// </summary>
        [Association(ThisKey="AuditGridID", OtherKey="AuditGridID", CanBeNull=true)]
        public QxAuditGrid QxAuditGrid { get; set; }

        /// <summary>
        /// FK_AuditGridCell_AuditGridColumnID_backref
        /// </summary>
        [Association(ThisKey="AuditGridColumnID", OtherKey="AuditGridColumnID", CanBeNull=true)]
        public IEnumerable<QxAuditGridCell> QxAuditGridCells { get; set; }

        /// <summary>
        /// FK_AuditGridRowValue_AuditGridColumnID_backref
        /// </summary>
        [Association(ThisKey="AuditGridColumnID", OtherKey="AuditGridColumnID", CanBeNull=true)]
        public IEnumerable<QxAuditGridRowValue> QxAuditGridRowValues { get; set; }

        #endregion
    }
}
