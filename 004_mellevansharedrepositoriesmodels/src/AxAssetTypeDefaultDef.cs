/*
 * Maps a row of dbo.axAssetTypeDefaultDef for LinqToDB. The scalar properties hold column values.
 * The association properties name the columns LinqToDB joins on when a query moves to the asset
 * group, asset type, media or question type. The key is the pair of asset type ID and definition
 * name, so one asset type can hold many definitions, told apart by name.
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
    /// Table          : axAssetTypeDefaultDef
    /// </summary>
    [Table("axAssetTypeDefaultDef", Schema="dbo")]
    public class AxAssetTypeDefaultDef
    {
        /// <summary>
        /// LinqToDB orders composite key columns by the number given, so this is key part 1;
        /// default! leaves it Guid.Empty until it is set.
        /// </summary>
        [PrimaryKey(1), NotNull ] public Guid      AssetTypeID      { get; set; } = default!; // uniqueidentifier
        [Column,     NotNull    ] public string    AssetDefLabel    { get; set; } = default!; // varchar(128)
        /// <summary>
        /// Key part 2 is declared non-nullable, but default! starts it as null, so it must be
        /// assigned before an insert, update or delete that matches on the key.
        /// </summary>
        [PrimaryKey(2), NotNull ] public string    AssetDefName     { get; set; } = default!; // varchar(512)
        [Column,     Nullable   ] public Guid?     QuestionTypeID   { get; set; } // uniqueidentifier
        [Column,     Nullable   ] public string?   BlobURI          { get; set; } // varchar(500)
        [Column,     Nullable   ] public Guid?     MediaID          { get; set; } // uniqueidentifier
        [Column,     Nullable   ] public string?   IconSet          { get; set; } // varchar(50)
        [Column,     Nullable   ] public string?   IconName         { get; set; } // varchar(50)
        /// <summary>
        /// Both bits are non-nullable bools, so a new object carries false for ReadOnly and
        /// Required unless set.
        /// </summary>
        [Column,     NotNull    ] public bool      ReadOnly         { get; set; } // bit
        [Column,     NotNull    ] public bool      Required         { get; set; } // bit
        /// <summary>
        /// A null value means no group: the AxAssetDefGroup association is CanBeNull=true, so
        /// LinqToDB left-joins it and yields null for the group.
        /// </summary>
        [Column,     Nullable   ] public Guid?     AssetDefGroupID  { get; set; } // uniqueidentifier

        #region Associations

        /// <summary>
        /// FK_axAssetTypeDefaultDef_axAssetDefGroup
        /// </summary>
        [Association(ThisKey="AssetDefGroupID", OtherKey="AssetDefGroupID", CanBeNull=true)]
        public AxAssetDefGroup? AxAssetDefGroup { get; set; }

        /// <summary>
        /// FK__axAssetTy__Asset__17F85C50
        /// </summary>
        [Association(ThisKey="AssetTypeID", OtherKey="AssetTypeID", CanBeNull=false)]
        public AxAssetType AxAssetType { get; set; } = default!;

        /// <summary>
        /// FK__axAssetTy__Media__19E0A4C2
        /// </summary>
        [Association(ThisKey="MediaID", OtherKey="MediaID", CanBeNull=true)]
        public Media? Media { get; set; }

        /// <summary>
        /// FK__axAssetTy__Quest__18EC8089
        /// </summary>
        [Association(ThisKey="QuestionTypeID", OtherKey="QuestionTypeID", CanBeNull=true)]
        public QxQuestionType? QxQuestionType { get; set; }

        #endregion
    }
}
