/*
 * Maps dbo.axJobTaskAssetForm, which ties a form, and optionally an audit, to a job task asset.
 * Every foreign key here is nullable, so each association is declared CanBeNull=true. LinqToDB
 * left-joins each one and returns null for the related object when the column is null or has no
 * match.
 */
using System;
using LinqToDB;
using LinqToDB.Configuration;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models
{
    /// <summary>
    /// Schema         : dbo
    /// Table          : axJobTaskAssetForm
    /// </summary>
    [Table("axJobTaskAssetForm", Schema="dbo")]
    public class AxJobTaskAssetForm
    {
        /// <summary>
        /// This is the only non-nullable column; default! leaves it Guid.Empty until it is
        /// assigned.
        /// </summary>
        [PrimaryKey, NotNull ] public Guid  JobTaskAssetFormID { get; set; } = default!; // uniqueidentifier
        [Column,     Nullable] public Guid? JobTaskAssetID     { get; set; } // uniqueidentifier
        [Column,     Nullable] public Guid? FormID             { get; set; } // uniqueidentifier
        /// <summary>
        /// When this is null, QxAudit is null in loaded results, while the form link can still be
        /// present.
        /// </summary>
        [Column,     Nullable] public Guid? AuditID            { get; set; } // uniqueidentifier
        /// <summary>
        /// A three-state flag; unlike AxAssetTypeDefaultForm.Required it can be null, so readers
        /// have to choose a fallback, for example Required ?? false.
        /// </summary>
        [Column,     Nullable] public bool? Required           { get; set; } // bit

        #region Associations

        /// <summary>
        /// FK_axJobTaskAssetForm_axJobTaskAsset
        /// </summary>
        [Association(ThisKey="JobTaskAssetID", OtherKey="JobTaskAssetID", CanBeNull=true)]
        public AxJobTaskAsset? AxJobTaskAsset { get; set; }

        /// <summary>
        /// FK_axJobTaskAssetForm_qxAudit
        /// </summary>
        [Association(ThisKey="AuditID", OtherKey="AuditID", CanBeNull=true)]
        public QxAudit? QxAudit { get; set; }

        /// <summary>
        /// FK_axJobTaskAssetForm_qxForm
        /// </summary>
        [Association(ThisKey="FormID", OtherKey="FormID", CanBeNull=true)]
        public QxForm? QxForm { get; set; }

        #endregion
    }
}
