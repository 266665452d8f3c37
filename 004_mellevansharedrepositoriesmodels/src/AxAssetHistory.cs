/*
 * Maps dbo.AxAsset_History rows through LinqToDB as a flat copy of an asset's column values:
 * identity and model, site, depot and location links, numbers and barcode, warranty and install
 * dates, geotag, modifier and type. Only AssetID, ModelID, SysStartTime and SysEndTime are
 * NotNull; every other column may be null, Enabled included. No key or associations are mapped.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// History of mellevan.shared.repositories.models.AxAsset
	/// </summary>
	[Table("AxAsset_History", Schema="dbo")]
	public class AxAssetHistory
	{
		[Column, NotNull] public Guid     AssetID             { get; set; } // uniqueidentifier
		[Column, NotNull] public Guid     ModelID             { get; set; } // uniqueidentifier
		/// <summary>
		/// SiteID and DepotID are nullable Guids with no association, so a row may hold neither,
		/// and reaching a depot needs an explicit join on DepotID.
		/// </summary>
		[Column, Nullable] public Guid?   SiteID              { get; set; } // uniqueidentifier
		[Column, Nullable] public Guid?   DepotID             { get; set; } // uniqueidentifier
		[Column, Nullable] public string? AssetNumber          { get; set; } // nvarchar(50)
		[Column, Nullable] public string? SerialNumber         { get; set; } // nvarchar(50)
		[Column, Nullable] public string? Description          { get; set; } // nvarchar(2000)
		[Column, Nullable] public DateTime? WarrantyStartDate  { get; set; } // datetime
		[Column, Nullable] public DateTime? WarrantyEndDate    { get; set; } // datetime
		[Column, Nullable] public string? Barcode              { get; set; } // nvarchar(100)
		[Column, Nullable] public Guid?   LocationID           { get; set; } // uniqueidentifier
		[Column, Nullable] public string? BarcodeLocation      { get; set; } // nvarchar(50)
		[Column, Nullable] public string? ThirdPartyID         { get; set; } // nvarchar(100)
		[Column, Nullable] public Guid?   FormTypeID           { get; set; } // uniqueidentifier
		/// <summary>
		/// Enabled is bool? here, so callers must handle null as well as true and false, unlike the
		/// NotNull Enabled on AxAssetDefGroup.
		/// </summary>
		[Column, Nullable] public bool?   Enabled              { get; set; } // bit
		/// <summary>
		/// CreateDate, CreateDateUTC and ServerCreateDate are three separate nullable columns, and
		/// the mapping does not tie them together.
		/// </summary>
		[Column, Nullable] public DateTime? CreateDate         { get; set; } // datetime
		[Column, Nullable] public DateTime? CreateDateUTC      { get; set; } // datetime
		[Column, Nullable] public string? Notes                { get; set; } // nvarchar(300)
		[Column, Nullable] public DateTime? InstallDate        { get; set; } // datetime
		[Column, Nullable] public Guid?   SubLocationID        { get; set; } // uniqueidentifier
		/// <summary>
		/// Latitude and Longitude are stored beside Position, a SqlGeography, and nothing here
		/// keeps them consistent.
		/// </summary>
		[Column, Nullable] public double? Latitude             { get; set; } // float
		[Column, Nullable] public double? Longitude            { get; set; } // float
		[Column, Nullable] public DateTime? GeoTagDateTime     { get; set; } // datetime
		[Column, Nullable] public Microsoft.SqlServer.Types.SqlGeography? Position { get; set; } // geography
		/// <summary>
		/// Maps decimal(18, 2), so values hold at most two decimal places.
		/// </summary>
		[Column, Nullable] public decimal? Radius               { get; set; } // decimal(18, 2)
		[Column, Nullable] public Guid?   ModifyWebUserID      { get; set; } // uniqueidentifier
		[Column, Nullable] public string? ModifyPDAUserID       { get; set; } // nvarchar(50)
		[Column, NotNull] public DateTime SysStartTime        { get; set; } // datetime2(9)
		[Column, NotNull] public DateTime SysEndTime          { get; set; } // datetime2(9)
		/// <summary>
		/// Nullable here; AxAssetType's AxAssets association joins on a column of this name.
		/// </summary>
		[Column, Nullable] public Guid?   AssetTypeID         { get; set; } // uniqueidentifier
		[Column, Nullable] public DateTime? ServerCreateDate   { get; set; } // datetime
	}
}
