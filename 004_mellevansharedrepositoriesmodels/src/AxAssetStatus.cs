using System;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// List of the various status that assets can take during their lifetime as maintained.
	/// For example, re-valuation might call an asset 'Delete' status in case it is
	/// deactivated etc.
	/// </summary>
	[Table("axAssetStatus", Schema="dbo")]
	public class AxAssetStatus
	{
		/// <summary>
		/// The key is an int and is not marked as an identity, so each status needs its id supplied
		/// on insert.
		/// </summary>
		[PrimaryKey, NotNull    ] public int AssetStatusID      { get; set; } // int
		/// <summary>
		/// The status name is limited to 20 characters and may be null.
		/// </summary>
		[Column,     Nullable   ] public string?    AssetStatus        { get; set; } // nvarchar(20)
		/// <summary>
		/// All flags are nullable bits; null must be read as its own case, not as false, unless the
		/// caller chooses so.
		/// </summary>
		[Column,     Nullable   ] public bool?      SelectableOnWeb    { get; set; } // bit
		[Column,     Nullable   ] public bool?      SelectableOnPDA    { get; set; } // bit
		[Column,     Nullable   ] public bool?      IsCancelled        { get; set; } // bit
		/// <summary>
		/// DownloadOnPDA is separate from SelectableOnPDA, so a status can be sent to devices yet
		/// not be offered for choice there.
		/// </summary>
		[Column,     Nullable   ] public bool?      DownloadOnPDA      { get; set; } // bit

		/// <summary>
		/// FK_axAssetAdHoc_axAssetStatus_BackReference
		/// </summary>
		[Association(ThisKey="AssetStatusID", OtherKey="AssetStatusID", CanBeNull=true)]
		public IEnumerable<AxAdHocAsset> AxAdHocAssets { get; set; } = null!;
	}
}
