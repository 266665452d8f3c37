/*
 * Maps dbo.qxAuditGridRow, one row of an audit grid. Its key is what QxAuditGridCell rows match on
 * through the QxAuditGridCells back-reference.
 */
#nullable disable
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;
using Microsoft.SqlServer.Types;

namespace mellevan.shared.repositories.models
{
    [Table(Schema="dbo", Name="qxAuditGridRow")]
    public class QxAuditGridRow
    {
        [PrimaryKey, NotNull] public Guid    AuditGridRowID { get; set; } 
        /// <summary>
        /// Required, matching the CanBeNull=false association, so every row belongs to a grid.
        /// </summary>
        [Column,     NotNull] public Guid    AuditGridID    { get; set; } 
        [Column,     Nullable] public string HeaderColumn   { get; set; } 
        /// <summary>
        /// Non-nullable position of the row in its grid. QxAuditGridRowValue keeps its own nullable
        /// RowIndex instead of a link to this row.
        /// </summary>
        [Column,     NotNull] public int     RowIndex       { get; set; } 

        #region Associations

        /// <summary>
        /// fk_AuditGridRow_AuditGrid
        /// </summary>
        [Association(ThisKey="AuditGridID", OtherKey="AuditGridID", CanBeNull=false)]
        public QxAuditGrid QxAuditGrid { get; set; }

        /// <summary>
        /// FK_AuditGridCell_AuditGridRowID_backref
        /// </summary>
        [Association(ThisKey="AuditGridRowID", OtherKey="AuditGridRowID", CanBeNull=true)]
        public IEnumerable<QxAuditGridCell> QxAuditGridCells { get; set; }

        #endregion
    }
}
