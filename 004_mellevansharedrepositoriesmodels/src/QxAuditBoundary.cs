/*
 * Maps a dbo.qxAuditBoundary row for LinqToDB: each row belongs to exactly one audit and can point
 * to a form boundary and a colour. The class only carries data, and nothing here compares MinScore
 * or MaxScore with an audit score or decides ConsideredPass. The QxAudit association is declared
 * CanBeNull = false, so queries through it use an inner join, while the colour and form-boundary
 * links are outer joins.
 */
using System;

namespace mellevan.shared.repositories.models
{
    [global::LinqToDB.Mapping.TableAttribute(Schema = @"dbo", Name = @"qxAuditBoundary")]
    public class QxAuditBoundary
    {
        [global::LinqToDB.Mapping.PrimaryKeyAttribute, global::LinqToDB.Mapping.NotNullAttribute] public System.Guid AuditBoundaryID { get; set; } // uniqueidentifier
        /// <summary>
        /// The required link to the owning audit. QxAudit.QxAuditBoundaries joins back on this same
        /// column, so it is the only thing tying a boundary to its audit.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public System.Guid AuditID { get; set; } // uniqueidentifier
        /// <summary>
        /// Optional; when null, the QxFormBoundary association yields nothing.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid? FormBoundaryID { get; set; } // uniqueidentifier
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string BoundaryName { get; set; } // nvarchar(100)
        /// <summary>
        /// A nullable bit, so null, true and false are three distinct stored values.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public bool? ConsideredPass { get; set; } // bit
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public bool IsInternal { get; set; } // bit
        /// <summary>
        /// Both bounds are optional and unchecked here, so MinScore may exceed MaxScore and either
        /// end may be open (null).
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public double? MinScore { get; set; } // float
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public double? MaxScore { get; set; } // float
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string RecipientEmail { get; set; } // nvarchar(200)
        /// <summary>
        /// Nullable, so code must decide how null behaves; IsInternal above, by contrast, always
        /// has a value.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public bool? CreateFollowUp { get; set; } // bit
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid? ColourID { get; set; } // uniqueidentifier
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string Custom1 { get; set; } // nvarchar(200)
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string Custom2 { get; set; } // nvarchar(200)
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string Custom3 { get; set; } // nvarchar(200)
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string ImageURI { get; set; } // nvarchar(1000)
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string ImageThumbnailURI { get; set; } // nvarchar(1000)

        #region Associations

        /// <summary>
        /// FK__qxAuditBo__Audit__7A7D0802
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "AuditID", OtherKey = "AuditID", CanBeNull = false)]
        public QxAudit QxAudit { get; set; }

        /// <summary>
        /// FK__qxAuditBo__Colou__7C655074
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "ColourID", OtherKey = "ColourID", CanBeNull = true)]
        public QxColour QxColour { get; set; }

        /// <summary>
        /// FK__qxAuditBo__FormB__7B712C3B
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "FormBoundaryID", OtherKey = "FormBoundaryID", CanBeNull = true)]
        public QxFormBoundary QxFormBoundary { get; set; }

        #endregion
    }
}
