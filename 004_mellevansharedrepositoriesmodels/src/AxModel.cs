/*
 * Maps dbo.axModel, which sits between a manufacturer and the assets and parts built on a model.
 * The manufacturer association is required and inner-joined on ManufacturerID, while the barcode
 * rule is optional. The AxAssets and AxParts collections gather child rows by ModelID.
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
    /// Table          : axModel
    /// </summary>
    [Table("axModel", Schema="dbo")]
    public class AxModel
    {
        [PrimaryKey, NotNull ] public Guid   ModelID        { get; set; } = default!; // uniqueidentifier
        /// <summary>
        /// Not nullable and without default!, so a new model carries Guid.Empty until it is given
        /// its manufacturer.
        /// </summary>
        [Column,     NotNull ] public Guid   ManufacturerID { get; set; } // uniqueidentifier
        [Column,     Nullable] public string? ModelName      { get; set; } // varchar(128)
        [Column,     Nullable] public bool?  Enabled        { get; set; } // bit
        /// <summary>
        /// Optional; when this is null, the BarcodeRule association also loads as null.
        /// </summary>
        [Column,     Nullable] public Guid?  BarcodeRuleID  { get; set; } // uniqueidentifier

        #region Associations

        [Association(ThisKey="ModelID", OtherKey="ModelID", CanBeNull=true)]
        public IEnumerable<AxAsset> AxAssets { get; set; } = default!;

        /// <summary>
        /// FK_axModel_axManufacturer
        /// </summary>
        [Association(ThisKey="ManufacturerID", OtherKey="ManufacturerID", CanBeNull=false)]
        public AxManufacturer AxManufacturer { get; set; } = default!;

        /// <summary>
        /// Parts link to a model through AxPart.ModelID, which is nullable, so a part with no model
        /// never appears in any model's AxParts.
        /// </summary>
        [Association(ThisKey="ModelID", OtherKey="ModelID", CanBeNull=true)]
        public IEnumerable<AxPart> AxParts { get; set; } = default!;

        /// <summary>
        /// FK__axModel__Barcode__6FD49106
        /// </summary>
        [Association(ThisKey="BarcodeRuleID", OtherKey="BarcodeRuleID", CanBeNull=true)]
        public BarcodeRule? BarcodeRule { get; set; }

        #endregion
    }
}
