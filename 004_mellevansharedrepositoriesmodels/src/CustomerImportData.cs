/*
 * Maps one row of the dbo.CustomerImportData table as a flat set of customer and contact fields
 * for LinqToDB queries. Only CustomerName is declared non-null, and the class has no associations
 * to other tables.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// No property carries a PrimaryKey attribute, so LinqToDB has no key for this mapping when it
	/// builds updates or deletes by entity.
	/// </summary>
	[Table(Schema="dbo", Name="CustomerImportData")]
	public class CustomerImportData
	{
		[Column, Nullable    (CanBeNull=true)] public string Code { get; set; }
		[Column, NotNull     (CanBeNull=false)] public string CustomerName { get; set; }
		[Column, Nullable    (CanBeNull=true)] public string ContactName { get; set; }
		[Column, Nullable    (CanBeNull=true)] public string ContactEmail { get; set; }
		[Column, Nullable    (CanBeNull=true)] public string Address1 { get; set; }
		[Column, Nullable    (CanBeNull=true)] public string Address2 { get; set; }
		[Column, Nullable    (CanBeNull=true)] public string Address3 { get; set; }
		[Column, Nullable    (CanBeNull=true)] public string PostCode { get; set; }
		[Column, Nullable    (CanBeNull=true)] public string TelNo { get; set; }
		/// <summary>
		/// Declared as a nullable bool, so an imported row can leave Enabled unset rather than true
		/// or false.
		/// </summary>
		[Column, Nullable    (CanBeNull=true)] public bool? Enabled { get; set; }
	}
}
