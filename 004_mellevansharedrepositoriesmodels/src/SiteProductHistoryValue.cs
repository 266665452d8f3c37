/*
 * Stores one historical value for a product at a site, on a numbered day within one calculation.
 * CalculationID, ProductID and SiteID are all required. Each joins through a CanBeNull=false
 * association, so LinqToDB uses inner joins to ProductHistoryCalculation, Product and Site.
 */
using System;
using System.Data.SqlTypes;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Table [dbo].[SiteProductHistoryValue].
	/// </summary>
	[Table(Schema="dbo", Name="SiteProductHistoryValue")]
	public class SiteProductHistoryValue
	{
		[PrimaryKey, NotNull] public Guid   HistoryValueID    { get; set; } // uniqueidentifier
		[Column,     NotNull] public Guid   CalculationID     { get; set; } // uniqueidentifier
		[Column,     NotNull] public Guid   ProductID         { get; set; } // uniqueidentifier
		/// <summary>
		/// DayNumber is a plain int, and this class sets no range or starting value for it.
		/// </summary>
		[Column,     NotNull] public int    DayNumber         { get; set; } // int
		/// <summary>
		/// The value is nullable, so a row can exist for a day with no figure. Callers must treat
		/// null apart from 0.0.
		/// </summary>
		[Column,     Nullable] public double? HistoricalValue   { get; set; } // float
		[Column,     NotNull] public Guid   SiteID            { get; set; } // uniqueidentifier

		#region Associations

		/// <summary>
		/// FK_SiteProductHistoryValue_Product
		/// </summary>
		[Association(ThisKey="ProductID", OtherKey="ProductID", CanBeNull=false)]
		public Product Product { get; set; }

		/// <summary>
		/// FK_SiteProductHistoryValue_ProductHistoryCalculation
		/// </summary>
		[Association(ThisKey="CalculationID", OtherKey="CalculationID", CanBeNull=false)]
		public ProductHistoryCalculation ProductHistoryCalculation { get; set; }

		/// <summary>
		/// FK_SiteProductHistoryValue_Site
		/// </summary>
		[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=false)]
		public Site Site { get; set; }

		#endregion
	}
}
