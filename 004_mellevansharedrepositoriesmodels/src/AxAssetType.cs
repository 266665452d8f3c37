using System;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Asset type describes the 'major' asset type as select by the surveyor when they
	/// open the selrerio app, e.g. 'Water Meter', 'Manhole cover' etc.
	/// The user can then select from the various predefined models of the SELECTED asset
	/// type, e.g. for 'Water Meter', there are possibly several models which represent
	/// different diameters of water meter.
	/// When a model is selected (2nd step), we can then match forms that apply to BOTH
	/// the model and asset type.  Typically we do match on the model and ignore the asset
	/// type as these 2 conditions should be adequate.
	/// 
	/// Also millions of assets are related to the asset type, e.g. 'Water Meter' has
	/// 10000s of assets.
	/// When the selrerio app starts up, it downloads assets based on the MOST RECENTLY used
	/// asset type.
	/// </summary>
	[Table("axAssetType", Schema="dbo")]
	public class AxAssetType
	{
		/// <summary>
		/// The caller assigns this Guid; assets, default definitions and default forms all point at
		/// it.
		/// </summary>
		[PrimaryKey, NotNull    ] public Guid AssetTypeID          { get; set; } // uniqueidentifier
		/// <summary>
		/// Description is required and limited to 50 characters.
		/// </summary>
		[Column,     NotNull    ] public string Description        { get; set; } // nvarchar(50)
		/// <summary>
		/// DepotID is nullable, so an asset type may not belong to any depot.
		/// </summary>
		[Column,     Nullable   ] public Guid?  DepotID             { get; set; } // uniqueidentifier
		[Column,     NotNull    ] public bool Enabled              { get; set; } // bit
		/// <summary>
		/// ColourID, IconSet, IconName and MediaID are all optional display settings; each may be
		/// null on its own.
		/// </summary>
		[Column,     Nullable   ] public Guid?  ColourID            { get; set; } // uniqueidentifier
		[Column,     Nullable   ] public string? IconSet            { get; set; } // nvarchar(30)
		[Column,     Nullable   ] public string? IconName           { get; set; } // nvarchar(30)
		[Column,     Nullable   ] public Guid?  MediaID             { get; set; } // uniqueidentifier

		/// <summary>
		/// FK__axAsset__AssetTy__09C99E64_BackReference
		/// </summary>
		[Association(ThisKey="AssetTypeID", OtherKey="AssetTypeID", CanBeNull=true)]
		public IEnumerable<AxAsset> AxAssets { get; set; } = null!;
		/// <summary>
		/// FK_axAssetTypeDefaultDef_axAssetType_BackReference
		/// </summary>
		[Association(ThisKey="AssetTypeID", OtherKey="AssetTypeID", CanBeNull=true)]
		public IEnumerable<AxAssetTypeDefaultDef> AxAssetTypeDefaultDefs { get; set; } = null!;
		/// <summary>
		/// FK_axAssetTypeDefaultForm_axAssetType_BackReference
		/// </summary>
		[Association(ThisKey="AssetTypeID", OtherKey="AssetTypeID", CanBeNull=true)]
		public IEnumerable<AxAssetTypeDefaultForm> AxAssetTypeDefaultForms { get; set; } = null!;

		/// <summary>
		/// FK__axAssetTy__Depot__1333A733
		/// </summary>
		[Association(ThisKey="DepotID", OtherKey="DepotID", CanBeNull=true)]
		public AxDepot? AxDepot { get; set; }

		/// <summary>
		/// FK__axAssetTy__Media__151BEFA5
		/// </summary>
		[Association(ThisKey="MediaID", OtherKey="MediaID", CanBeNull=true)]
		public Media? Media { get; set; }

		/// <summary>
		/// FK__axAssetTy__Colou__1427CB6C
		/// </summary>
		[Association(ThisKey="ColourID", OtherKey="ColourID", CanBeNull=true)]
		public QxColour? QxColour { get; set; }
	}
}
