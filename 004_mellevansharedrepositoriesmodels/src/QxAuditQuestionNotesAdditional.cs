/*
 * Maps dbo.qxAuditQuestionNotesAdditional, which holds coordinates, radius, geotag time and a
 * geography point for one audit question. The row is tied to its QxAuditQuestion by an association
 * on AuditQuestionID.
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

    [Table("qxAuditQuestionNotesAdditional", Schema="dbo")]
    public class QxAuditQuestionNotesAdditional
    {
        /// <summary>
        /// Because this column is the primary key and also the foreign key to QxAuditQuestion, a
        /// question has zero or one row here. Navigating the association with CanBeNull=false
        /// produces an inner join.
        /// </summary>
        [PrimaryKey, NotNull] public Guid      AuditQuestionID { get; set; } // uniqueidentifier
        [Column,    Nullable] public double?   Latitude        { get; set; } // float
        [Column,    Nullable] public double?   Longitude       { get; set; } // float
        /// <summary>
        /// numeric(10,3) keeps three decimal places and seven integer digits, so a radius of 25.5
        /// is stored as 25.500, and values of 10,000,000 or more are out of range.
        /// </summary>
        [Column,    Nullable] public decimal?  Radius          { get; set; } // numeric(10,3)
        [Column,    Nullable] public DateTime? GeoTagDateTime  { get; set; } // datetime
        [Column,    Nullable] public Microsoft.SqlServer.Types.SqlGeography Position { get; set; } // geography

        #region Associations

        /// <summary>
        /// FK_qxAuditQuestionNotesAdditional_qxAuditQuestion
        /// </summary>
        [Association(ThisKey="AuditQuestionID", OtherKey="AuditQuestionID", CanBeNull=false)]
        public QxAuditQuestion QxAuditQuestion { get; set; }

        #endregion
    }
}
