/*
 * Maps the underscore-prefixed dbo._BelrerixAssetUpdateImportData table. No property is marked
 * PrimaryKey, and all six are nullable strings whose column widths appear in the trailing notes.
 */
#nullable disable
using System;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("_BelrerixAssetUpdateImportData", Schema="dbo")]
	public class BelrerixAssetUpdateImportData
	{
		[Column, Nullable] public string AssetNumber { get; set; } // nvarchar(10)
		[Column, Nullable] public string Description { get; set; } // nvarchar(20)
		[Column, Nullable] public string NewBarcode  { get; set; } // nvarchar(12)
		[Column, Nullable] public string CustomerName { get; set; } // nvarchar(50)
		[Column, Nullable] public string SiteName     { get; set; } // nvarchar(50)
		[Column, Nullable] public string DepotName    { get; set; } // nvarchar(50)
	}
}
