/*
 * Maps a dbo.qxAuditGridCell row for LinqToDB: one cell at the crossing of an audit grid column
 * and row, holding text, numeric, blob, colour, media, icon and location values. The column and
 * row keys are non-nullable and their associations are CanBeNull = false, so joins through them
 * are inner joins, while colours, media and answers are optional. The class holds no logic and
 * does not check which value fields are set.
 */
using System;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models
{
    [global::LinqToDB.Mapping.TableAttribute(Schema = @"dbo", Name = @"qxAuditGridCell")]
    public class QxAuditGridCell
    {
        [global::LinqToDB.Mapping.PrimaryKeyAttribute, global::LinqToDB.Mapping.NotNullAttribute] public System.Guid AuditGridCellID { get; set; } // uniqueidentifier
        /// <summary>
        /// Together with AuditGridRowID, this fixes the cell's place; nothing here stops two cells
        /// from sharing the same column and row.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public System.Guid AuditGridColumnID { get; set; } // uniqueidentifier
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public System.Guid AuditGridRowID { get; set; } // uniqueidentifier
        /// <summary>
        /// TextValue and DisplayText are separate columns of up to 1000 characters each, so what is
        /// shown can differ from what is stored.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string TextValue { get; set; } // nvarchar(1000)
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string DisplayText { get; set; } // nvarchar(1000)
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public double? NumericValue { get; set; } // float
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string BlobURI { get; set; } // nvarchar(1000)
        /// <summary>
        /// TextColourID and BackgroundColourID both join QxColour.ColourID. The text colour loads
        /// into FKQxColour and the background colour into the property named QxColour, so the
        /// property names do not match their columns.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid? TextColourID { get; set; } // uniqueidentifier
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid? BackgroundColourID { get; set; } // uniqueidentifier
        /// <summary>
        /// SQL name: Position, CLR type: Microsoft.SqlServer.Types.SqlGeography
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public Microsoft.SqlServer.Types.SqlGeography Position { get; set; } // geography

        /// <summary>
        /// Stored apart from Position, so the geography value and these two floats can disagree;
        /// nothing here keeps them in step.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public double? Latitude { get; set; } // float

        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public double? Longitude { get; set; } // float

        /// <summary>
        /// decimal(28, 9) keeps nine digits after the point and up to 19 before it, so 12.5 is
        /// stored as 12.500000000, and a value with more than 19 integer digits will not fit.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public decimal? Radius { get; set; } // decimal(28, 9)
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.DateTime? GeoTagDateTime { get; set; } // datetime
        /// <summary>
        /// Optional link to Media through the Media association.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid? MediaID { get; set; } // uniqueidentifier
        /// <summary>
        /// Icon set and icon name are separate nullable strings of up to 100 characters each.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string DisplayIconSet { get; set; } // nvarchar(100)
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string DisplayIconName { get; set; } // nvarchar(100)

        #region Associations

        /// <summary>
        /// FK_qxAuditGridCell_TextColourID
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "TextColourID", OtherKey = "ColourID", CanBeNull = true)]
        public QxColour FKQxColour { get; set; }

        /// <summary>
        /// FK_qxAuditGridCell_MediaID
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "MediaID", OtherKey = "MediaID", CanBeNull = true)]
        public Media Media { get; set; }

        /// <summary>
        /// fk_qxAuditGridImageProcessingresult_qxAuditGridCell
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "AuditGridCellID", OtherKey = "AuditGridCellID", CanBeNull = true)]
        public IEnumerable<QxAuditGridCellAnswer> QxAuditGridCellAnswers { get; set; }

        /// <summary>
        /// FK_AuditGridCell_AuditGridColumnID
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "AuditGridColumnID", OtherKey = "AuditGridColumnID", CanBeNull = false)]
        public QxAuditGridColumn QxAuditGridColumn { get; set; }

        /// <summary>
        /// FK_AuditGridCell_AuditGridRowID
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "AuditGridRowID", OtherKey = "AuditGridRowID", CanBeNull = false)]
        public QxAuditGridRow QxAuditGridRow { get; set; }

        /// <summary>
        /// FK_qxAuditGridCell_BackgroundColourID
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "BackgroundColourID", OtherKey = "ColourID", CanBeNull = true)]
        public QxColour QxColour { get; set; }

        #endregion
    }
}
