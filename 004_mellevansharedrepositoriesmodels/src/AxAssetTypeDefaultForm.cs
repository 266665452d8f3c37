/*
 * Maps dbo.axAssetTypeDefaultForm, a link row that ties an asset type to a form and carries a
 * Required flag. Both associations are CanBeNull=false, so LinqToDB inner-joins them, and a row
 * whose asset type or form is missing drops out of any query that navigates to it.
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
    /// Table          : axAssetTypeDefaultForm
    /// Primary Key    : AssetTypeFormID
    /// </summary>
    [Table("axAssetTypeDefaultForm", Schema="dbo")]
    public class AxAssetTypeDefaultForm
    {
        /// <summary>
        /// This is the row's own surrogate key, so nothing in this mapping prevents the same asset
        /// type and form pair from being stored twice.
        /// </summary>
        [PrimaryKey, NotNull] public Guid AssetTypeFormID { get; set; } = default!; // uniqueidentifier
        [Column,     NotNull] public Guid AssetTypeID     { get; set; } = default!; // uniqueidentifier
        [Column,     NotNull] public Guid FormID          { get; set; } = default!; // uniqueidentifier
        [Column,     NotNull] public bool Required        { get; set; } // bit

        #region Associations

        /// <summary>
        /// FK__axAssetTy__Asset__1CBD116D
        /// </summary>
        [Association(ThisKey="AssetTypeID", OtherKey="AssetTypeID", CanBeNull=false)]
        public AxAssetType AxAssetType { get; set; } = default!;

        /// <summary>
        /// FK__axAssetTy__FormI__1DB135A6
        /// </summary>
        [Association(ThisKey="FormID", OtherKey="FormID", CanBeNull=false)]
        public QxForm QxForm { get; set; } = default!;

        #endregion
    }
}
