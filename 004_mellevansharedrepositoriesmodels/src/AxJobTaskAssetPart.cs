/*
 * Maps dbo.axJobTaskAssetPart, one part line on a job task asset: which catalogue part, how many,
 * at what costs, with what status and why it was added. Each foreign key is nullable and
 * left-joined through its association. A loaded line can therefore have any of AxJobTaskAsset,
 * AxPart, AxPartAddReason or PartStatus set to null.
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
    /// Table          : axJobTaskAssetPart
    /// </summary>
    [Table("axJobTaskAssetPart", Schema="dbo")]
    public class AxJobTaskAssetPart
    {
        [PrimaryKey, NotNull ] public Guid      AssetPartID      { get; set; } = default!; // uniqueidentifier
        [Column,     Nullable] public Guid?     JobTaskAssetID   { get; set; } // uniqueidentifier
        [Column,     Nullable] public Guid?     PartID           { get; set; } // uniqueidentifier
        /// <summary>
        /// Nullable quantity, so lifted arithmetic yields null when it is unset: with Quantity
        /// null, Quantity * CustomerCost gives null, not zero.
        /// </summary>
        [Column,     Nullable] public int?      Quantity         { get; set; } // int
        /// <summary>
        /// Stored as decimal(18, 2), so SQL Server keeps two decimal places and 12.345 is stored as
        /// 12.35. These are columns of the line itself, separate from AxPart's TradeCost and
        /// CustomerCost, and nothing in this mapping ties the two sets of costs together.
        /// </summary>
        [Column,     Nullable] public decimal?  TradeCost        { get; set; } // decimal(18, 2)
        [Column,     Nullable] public decimal?  CustomerCost     { get; set; } // decimal(18, 2)
        /// <summary>
        /// The 20-character limit comes from the column type only; the property does not check the
        /// length.
        /// </summary>
        [Column,     Nullable] public string?   SerialNumber     { get; set; } // varchar(20)
        [Column,     Nullable] public string?   Notes            { get; set; } // varchar(MAX)
        [Column,     Nullable] public Guid?     PartStatusID     { get; set; } // uniqueidentifier
        [Column,     Nullable] public bool?     PartFitted       { get; set; } // bit
        [Column,     Nullable] public Guid?     PartAddReasonID  { get; set; } // uniqueidentifier
        /// <summary>
        /// Nullable, unlike AxPart.Enabled, so a query testing Enabled == true skips lines where
        /// the value is null.
        /// </summary>
        [Column,     Nullable] public bool?     Enabled          { get; set; } // bit

        #region Associations

        /// <summary>
        /// FK_axAssetPart_axJobAsset
        /// </summary>
        [Association(ThisKey="JobTaskAssetID", OtherKey="JobTaskAssetID", CanBeNull=true)]
        public AxJobTaskAsset? AxJobTaskAsset { get; set; }

        /// <summary>
        /// FK_axJobAssetPart_axPart
        /// </summary>
        [Association(ThisKey="PartID", OtherKey="PartID", CanBeNull=true)]
        public AxPart? AxPart { get; set; }

        /// <summary>
        /// FK_axJobTaskAssetPart_axPartAddReason
        /// </summary>
        [Association(ThisKey="PartAddReasonID", OtherKey="PartAddReasonID", CanBeNull=true)]
        public AxPartAddReason? AxPartAddReason { get; set; }

        /// <summary>
        /// FK_axJobTaskAssetPart_PartStatus
        /// </summary>
        [Association(ThisKey="PartStatusID", OtherKey="PartStatusID", CanBeNull=true)]
        public PartStatus? PartStatus { get; set; }

        #endregion
    }
}
