/*
 * Maps dbo.axPart, the catalogue entry for a part: its number, name, costs and flags, with an
 * optional place under a model and a subcategory. Three collections gather the usage rows that
 * point at this PartID: ad hoc asset parts, job parts and job task asset parts. AxPartAddReasons
 * gathers the reasons tied to the part. Like the other collections in these models, they stay null
 * until a query loads them.
 */
using System;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Configuration;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models
{
    /// <summary>
    /// Schema         : dbo
    /// Table          : axPart
    /// </summary>
    [Table("axPart", Schema="dbo")]
    public class AxPart
    {
        [PrimaryKey, NotNull ] public Guid    PartID                 { get; set; } = default!; // uniqueidentifier
        [Column,     Nullable] public string?  PartNumber             { get; set; } // varchar(50)
        [Column,     Nullable] public string?  PartName               { get; set; } // varchar(256)
        [Column,     Nullable] public string?  PartDescription        { get; set; } // varchar(500)
        /// <summary>
        /// Like the line-level costs, both values are decimal(18, 2) and rounded to two places when
        /// stored.
        /// </summary>
        [Column,     Nullable] public decimal? TradeCost              { get; set; } // decimal(18, 2)
        [Column,     Nullable] public decimal? CustomerCost           { get; set; } // decimal(18, 2)
        [Column,     Nullable] public Guid?    ModelID                { get; set; } // uniqueidentifier
        /// <summary>
        /// The match goes to AxPartSubCategory.SubCategoryID, a column with a different name, which
        /// is why ThisKey and OtherKey differ in that association.
        /// </summary>
        [Column,     Nullable] public Guid?    PartSubCategoryID      { get; set; } // uniqueidentifier
        /// <summary>
        /// This is a required bit here but nullable on AxJobTaskAssetPart, so the same check reads
        /// Enabled here and Enabled == true there.
        /// </summary>
        [Column,     NotNull ] public bool     Enabled                { get; set; } // bit
        [Column,     Nullable] public bool?    IsFavourite            { get; set; } // bit
        [Column,     Nullable] public bool?    SerialNumberRequired   { get; set; } // bit
        /// <summary>
        /// This flag and the three above it are nullable, so each can be true, false or null, and a
        /// filter on true skips the null rows.
        /// </summary>
        [Column,     Nullable] public bool?    IsDefault              { get; set; } // bit

        #region Associations

        [Association(ThisKey="PartID", OtherKey="PartID", CanBeNull=true)]
        public IEnumerable<AxAdHocAssetPart> AxAdHocAssetParts { get; set; } = default!;

        [Association(ThisKey="PartID", OtherKey="PartID", CanBeNull=true)]
        public IEnumerable<AxJobPart> AxJobParts { get; set; } = default!;

        [Association(ThisKey="PartID", OtherKey="PartID", CanBeNull=true)]
        public IEnumerable<AxJobTaskAssetPart> AxJobTaskAssetParts { get; set; } = default!;

        /// <summary>
        /// FK_axPart_axModel
        /// </summary>
        [Association(ThisKey="ModelID", OtherKey="ModelID", CanBeNull=true)]
        public AxModel? AxModel { get; set; }

        /// <summary>
        /// Each reason row points at one part through its own PartID, so a part can have many add
        /// reasons.
        /// </summary>
        [Association(ThisKey="PartID", OtherKey="PartID", CanBeNull=true)]
        public IEnumerable<AxPartAddReason> AxPartAddReasons { get; set; } = default!;

        /// <summary>
        /// FK_axPart_axPartSubCategory
        /// </summary>
        [Association(ThisKey="PartSubCategoryID", OtherKey="SubCategoryID", CanBeNull=true)]
        public AxPartSubCategory? AxPartSubCategory { get; set; }

        #endregion
    }
}
