/*
 * Maps one row of dbo.qxAuditGridCellAnswer for LinqToDB, which reads the Table, Column,
 * PrimaryKey and nullability attributes to build SQL and fill objects from results. Each row is an
 * answer to one audit grid cell. It can hold text, numeric, blob, location, media, colour and
 * display-icon values, and the class requires none of them. The Association properties are not
 * columns: LinqToDB fills them only when a query loads or joins them by the named key pairs, and
 * otherwise they stay null.
 */
#nullable disable
using System;
using LinqToDB.Mapping;
using Microsoft.SqlServer.Types;

namespace mellevan.shared.repositories.models
{
    [Table(Schema="dbo", Name="qxAuditGridCellAnswer")]
    public class QxAuditGridCellAnswer
    {
        [PrimaryKey, NotNull] public Guid    AuditGridCellAnswerID     { get; set; } 
        /// <summary>
        /// Non-nullable, and the matching QxAuditGridCell association is marked CanBeNull=false, so
        /// every answer is expected to belong to an existing cell.
        /// </summary>
        [Column,     NotNull] public Guid    AuditGridCellID           { get; set; } 
        /// <summary>
        /// Every value column from here down is nullable, and nothing in this class requires any
        /// one of them to be set for a given answer type.
        /// </summary>
        [Column,     Nullable] public Guid?   AnswerTypeID              { get; set; } 
        [Column,     Nullable] public string  TextValue                 { get; set; } 
        [Column,     Nullable] public string  DisplayText               { get; set; } 
        [Column,     Nullable] public double? NumericValue              { get; set; } 
        [Column,     Nullable] public string  BlobURI                   { get; set; } 
        /// <summary>
        /// Both colour IDs point at QxColour.ColourID. The association named FKQxColour follows
        /// this column, while the one named QxColour follows BackgroundColourID, so the property
        /// names do not show which colour each one loads.
        /// </summary>
        [Column,     Nullable] public Guid?   TextColourID              { get; set; } 
        [Column,     Nullable] public Guid?   BackgroundColourID        { get; set; } 
        /// <summary>
        /// Position, Latitude and Longitude are stored separately, and nothing here keeps them in
        /// step: setting one does not change the others.
        /// </summary>
        [Column,     Nullable] public SqlGeography Position             { get; set; } 
        [Column,     Nullable] public double? Latitude                  { get; set; } 
        [Column,     Nullable] public double? Longitude                 { get; set; } 
        [Column,     Nullable] public decimal? Radius                   { get; set; } 
        [Column,     Nullable] public DateTime? GeoTagDateTime          { get; set; } 
        [Column,     Nullable] public Guid?   MediaID                   { get; set; } 
        [Column,     Nullable] public string  DisplayIconSet            { get; set; } 
        [Column,     Nullable] public string  DisplayIconName           { get; set; } 

        #region Associations

        /// <summary>
        /// FK_qxAuditGridCellAnswer_TextColourID
        /// </summary>
        [Association(ThisKey="TextColourID", OtherKey="ColourID", CanBeNull=true)]
        public QxColour FKQxColour { get; set; }

        /// <summary>
        /// FK_qxAuditGridCellAnswer_MediaID
        /// </summary>
        [Association(ThisKey="MediaID", OtherKey="MediaID", CanBeNull=true)]
        public Media Media { get; set; }

        /// <summary>
        /// FK_AuditGridCellAnswer_AnswerTypeID
        /// </summary>
        [Association(ThisKey="AnswerTypeID", OtherKey="AnswerTypeID", CanBeNull=true)]
        public QxAnswerType QxAnswerType { get; set; }

        /// <summary>
        /// FK_AuditGridCellAnswer_AuditGridCellID
        /// </summary>
        [Association(ThisKey="AuditGridCellID", OtherKey="AuditGridCellID", CanBeNull=false)]
        public QxAuditGridCell QxAuditGridCell { get; set; }

        /// <summary>
        /// FK_qxAuditGridCellAnswer_BackgroundColourID
        /// </summary>
        [Association(ThisKey="BackgroundColourID", OtherKey="ColourID", CanBeNull=true)]
        public QxColour QxColour { get; set; }

        #endregion
    }
}
