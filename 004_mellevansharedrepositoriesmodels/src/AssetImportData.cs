#pragma warning disable CS1591

using System;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// This is a data type used to import assets.
	/// </summary>
	[global::LinqToDB.Mapping.TableAttribute("AssetImportData", Schema="dbo")]
	public partial class AssetImportData
	{
		/// <summary>
		/// Contains the asset number.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public string? AssetNumber { get; set; }

		/// <summary>
		/// Contains the serial number.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public string? SerialNumber { get; set; }

		/// <summary>
		/// Contains the description.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public string? Description { get; set; }

		/// <summary>
		/// Contains the manufacturer.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public string? Manufacturer { get; set; }

		/// <summary>
		/// Contains the model.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public string? Model { get; set; }

		/// <summary>
		/// Contains the barcode.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public string? Barcode { get; set; }

		/// <summary>
		/// Contains the barcode location.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public string? BarcodeLocation { get; set; }

		/// <summary>
		/// Contains the warranty start date.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public DateTime? WarrantyStartDate { get; set; }

		/// <summary>
		/// Contains the warranty end date.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public DateTime? WarrantyEndDate { get; set; }

		/// <summary>
		/// Contains the customer name.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public string? CustomerName { get; set; }

		/// <summary>
		/// Contains the site name.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public string? SiteName { get; set; }

		/// <summary>
		/// Contains the location name.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public string? LocationName { get; set; }

		/// <summary>
		/// Contains the depot name.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public string? DepotName { get; set; }

		/// <summary>
		/// Contains the indicator of whether the asset is enabled or not.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public bool? Enabled { get; set; }
	}
}
#pragma warning restore CS1591
