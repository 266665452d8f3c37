using System;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Defines a group of AssetDef that should be downloaded for all instances of an
	/// AssetType with the same DepotID.
	/// For example, survey questions for asset type 'Water Meter when assigned to a
	/// surveyor whose depot is Worcester.
	/// Which AssetDef are set: 
	/// manual selection or create a filter based on e.g. AssetTypeID and DepotID
	///  (Water Meter and Worcester)
	/// </summary>
	[Table("axAssetDefGroup", Schema="dbo")]
	public class AxAssetDefGroup
	{
		/// <summary>
		/// The caller assigns this Guid; the same id is what AxAssetDef and AxAssetTypeDefaultDef
		/// rows point at through AssetDefGroupID.
		/// </summary>
		[PrimaryKey, NotNull    ] public Guid AssetDefGroupID      { get; set; } // uniqueidentifier
		[Column,     NotNull    ] public string AssetDefGroupName  { get; set; } // nvarchar(50)
		[Column,     NotNull    ] public bool Enabled              { get; set; } // bit
		/// <summary>
		/// Filled by the database on write, like the period columns on AxAssetDef; setting them in
		/// code has no effect.
		/// </summary>
		[Column(SkipOnInsert=true, SkipOnUpdate=true), NotNull] public DateTime SysStartTime { get; set; } // datetime2(9)
		[Column(SkipOnInsert=true, SkipOnUpdate=true), NotNull] public DateTime SysEndTime   { get; set; } // datetime2(9)

		/// <summary>
		/// FK_axAssetDef_axAssetDefGroup_BackReference
		/// </summary>
		[Association(ThisKey="AssetDefGroupID", OtherKey="AssetDefGroupID", CanBeNull=true)]
		public IEnumerable<AxAssetDef> AxAssetDefs { get; set; } = null!;
		/// <summary>
		/// FK_axAssetTypeDefaultDef_axAssetDefGroup_BackReference
		/// </summary>
		[Association(ThisKey="AssetDefGroupID", OtherKey="AssetDefGroupID", CanBeNull=true)]
		public IEnumerable<AxAssetTypeDefaultDef> AxAssetTypeDefaultDefs { get; set; } = null!;
	}
}
