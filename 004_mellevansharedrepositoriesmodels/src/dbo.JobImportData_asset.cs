/*
 * Maps dbo.JobImportData_asset as asset rows with a JobRefNo column, the same name JobImportData
 * uses, though no association joins the two.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("JobImportData_asset", Schema="dbo")]
	public class JobImportDataAsset
	{
		[Column,     NotNull] public string     JobRefNo         { get; set; } // varchar(50)
		[Column,     NotNull] public string     AssetNo          { get; set; } // varchar(50)
		[Column,     NotNull] public string     SerialNo         { get; set; } // varchar(50)
		/// <summary>
		/// Barcode and FormDescription are the only optional columns; every other column is mapped
		/// as not null.
		/// </summary>
		[Column,     Nullable] public string     Barcode          { get; set; } // varchar(50)
		[Column,     Nullable] public string     FormDescription  { get; set; } // varchar(50)
		[Column,     NotNull] public string     Make             { get; set; } // varchar(50)
		[Column,     NotNull] public string     Model            { get; set; } // varchar(50)
		/// <summary>
		/// This Guid is declared last, yet it is the table's key; with no Identity attribute the
		/// caller assigns it before insert.
		/// </summary>
		[PrimaryKey, NotNull] public System.Guid       PK               { get; set; } // uniqueidentifier
	}
}
