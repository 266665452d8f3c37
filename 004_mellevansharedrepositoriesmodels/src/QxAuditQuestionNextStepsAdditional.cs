/*
 * Maps dbo.qxAuditQuestionNextStepsAdditional, a small set of geotag columns keyed by audit
 * question. Each row links back to its QxAuditQuestion through an association declared on
 * AuditQuestionID.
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

    [Table("qxAuditQuestionNextStepsAdditional", Schema="dbo")]
    public class QxAuditQuestionNextStepsAdditional
    {
        /// <summary>
        /// AuditQuestionID is both this table's primary key and the join key to QxAuditQuestion, so
        /// there is at most one row per audit question. CanBeNull=false on the association makes
        /// LinqToDB use an inner join when a query navigates it.
        /// </summary>
        [PrimaryKey, NotNull] public Guid      AuditQuestionID { get; set; } // uniqueidentifier
        [Column,    Nullable] public double?   Latitude        { get; set; } // float
        [Column,    Nullable] public double?   Longitude       { get; set; } // float
        [Column,    Nullable] public decimal?  Radius          { get; set; } // numeric(10,3)
        [Column,    Nullable] public DateTime? GeoTagDateTime  { get; set; } // datetime
        /// <summary>
        /// Position and Latitude/Longitude are independent columns. Nothing in the mapping derives
        /// one from the other, so each is read and written exactly as stored.
        /// </summary>
        [Column,    Nullable] public Microsoft.SqlServer.Types.SqlGeography Position { get; set; } // geography

        #region Associations

        /// <summary>
        /// FK_qxAuditQuestionNextStepsAdditional_qxAuditQuestion
        /// </summary>
        [Association(ThisKey="AuditQuestionID", OtherKey="AuditQuestionID", CanBeNull=false)]
        public QxAuditQuestion QxAuditQuestion { get; set; }

        #endregion
    }
}
