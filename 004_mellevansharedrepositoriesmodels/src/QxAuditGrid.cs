/*
 * Maps a dbo.qxAuditGrid row for LinqToDB: a titled grid that can sit inside an audit section and
 * refer to a Grid. Its columns and rows are reached through associations keyed on AuditGridID.
 */
using System;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models
{
    [global::LinqToDB.Mapping.TableAttribute(Schema = @"dbo", Name = @"qxAuditGrid")]
    public class QxAuditGrid
    {
        /// <summary>
        /// QxAuditGridColumns and QxAuditGridRows join on this key, and the cells hang off those
        /// columns and rows, so changing it detaches the whole grid body.
        /// </summary>
        [global::LinqToDB.Mapping.PrimaryKeyAttribute, global::LinqToDB.Mapping.NotNullAttribute] public System.Guid AuditGridID { get; set; } // uniqueidentifier

        /// <summary>
        /// Nullable, so a grid can exist without a section; the QxAuditSection association then
        /// yields nothing.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid? AuditSectionID { get; set; } // uniqueidentifier
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string Title { get; set; } // nvarchar(100)
        /// <summary>
        /// Optional link to Grid through the Grid association.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid? GridID { get; set; } // uniqueidentifier

        #region Associations

        /// <summary>
        /// fk_AuditGridGrid
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "GridID", OtherKey = "GridID", CanBeNull = true)]
        public Grid Grid { get; set; }

 
        /// <summary>
        /// fk_AuditGridColumnAuditGrid
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "AuditGridID", OtherKey = "AuditGridID", CanBeNull = true)]
        public IEnumerable<QxAuditGridColumn> QxAuditGridColumns { get; set; }

        /// <summary>
        /// fk_AuditGridRowAuditGrid
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "AuditGridID", OtherKey = "AuditGridID", CanBeNull = true)]
        public IEnumerable<QxAuditGridRow> QxAuditGridRows { get; set; }

        /// <summary>
        /// fk_GridAuditSection
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "AuditSectionID", OtherKey = "AuditSectionID", CanBeNull = true)]
        public QxAuditSection QxAuditSection { get; set; }

        #endregion
    }
}
