/*
 * Maps dbo.PartImportData rows. Each row describes one part with its names and description, trade
 * and customer costs, asset make and model, a category and subcategory, and two flags. It declares
 * no associations to other tables.
 */
using System;
using System.Linq.Expressions;
using System.ComponentModel;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Database       : mellevan
	/// Schema         : dbo
	/// Table          : PartImportData
	/// </summary>
	[Table("PartImportData", Schema=@"dbo")]
	public class PartImportData
	{
		[Column,     NotNull] public string  PartNumber   { get; set; } // nvarchar(MaxLength)
		[Column,     NotNull] public string  PartName     { get; set; } // nvarchar(MaxLength)
		[Column,     NotNull] public string  Description  { get; set; } // nvarchar(MaxLength)
		/// <summary>
		/// The costs are decimal to match decimal(18,2), unlike the double used for prices in
		/// OrderLine.
		/// </summary>
		[Column,     NotNull] public decimal TradeCost    { get; set; } // decimal(18,2)
		[Column,     NotNull] public decimal CustomerCost { get; set; } // decimal(18,2)
		[Column,     NotNull] public string  AssetMake    { get; set; } // nvarchar(MaxLength)
		[Column,     NotNull] public string  AssetModel   { get; set; } // nvarchar(MaxLength)
		[Column,     NotNull] public string  Category     { get; set; } // nvarchar(MaxLength)
		[Column,     NotNull] public string  SubCategory  { get; set; } // nvarchar(MaxLength)
		[Column,     NotNull] public bool    Enabled      { get; set; } // bit
		[Column,     NotNull] public bool    SyncOffline  { get; set; } // bit
		/// <summary>
		/// The key sits last and is named PK. Every text column in this class is marked NotNull.
		/// </summary>
		[PrimaryKey, NotNull] public Guid    PK           { get; set; } // uniqueidentifier
	}
}
