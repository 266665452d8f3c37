/*
 * Maps dbo.qxAuditGridRowValue, a single value stored against a grid column. Its one association
 * resolves AuditGridColumnID to QxAuditGridColumn, and no association ties it to QxAuditGridRow.
 */
#nullable disable
using System;
using LinqToDB.Mapping;
using Microsoft.SqlServer.Types;

namespace mellevan.shared.repositories.models
{
    [Table(Schema="dbo", Name="qxAuditGridRowValue")]
    public class QxAuditGridRowValue
    {
        [PrimaryKey, NotNull] public Guid   AuditGridRowValueID { get; set; } 
        [Column,     Nullable] public Guid?  AuditGridColumnID   { get; set; } 
        /// <summary>
        /// Nullable row position that is used with AuditGridColumnID to place the value. It is a
        /// plain int, not a key to QxAuditGridRow.
        /// </summary>
        [Column,     Nullable] public int?   RowIndex            { get; set; } 
        [Column,     Nullable] public string TextValue            { get; set; } 
        [Column,     Nullable] public double? NumericValue        { get; set; } 
        /// <summary>
        /// The value can be held here as inline bytes or referenced through BlobURI, and the
        /// mapping allows both, either or neither.
        /// </summary>
        [Column,     Nullable] public byte[] ImageValue          { get; set; } 
        [Column,     Nullable] public string BlobURI             { get; set; } 
        [Column,     Nullable] public string TreePath             { get; set; } 

        #region Associations

        /// <summary>
        /// fk_AuditGridRowValue_AuditGridColumn
        /// </summary>
        [Association(ThisKey="AuditGridColumnID", OtherKey="AuditGridColumnID", CanBeNull=true)]
        public QxAuditGridColumn QxAuditGridColumn { get; set; }

        #endregion
    }
}
