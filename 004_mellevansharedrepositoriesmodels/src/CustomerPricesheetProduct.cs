/*
 * Maps dbo.CustomerPricesheetProduct, one product's price on one customer price sheet. It carries
 * optional customer-specific code, description, unit, batch size, currency and tax. It joins
 * upward to its sheet and product with required associations, and to a currency with an optional
 * one.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table(Schema="dbo", Name="CustomerPricesheetProduct")]
	public class CustomerPricesheetProduct
	{
		[Column, NotNull     (CanBeNull=false)] public Guid PricesheetID { get; set; }
		[Column, NotNull     (CanBeNull=false)] public Guid ProductID { get; set; }
		/// <summary>
		/// Price is stored as a double and not a decimal, so values go through binary floating
		/// point on the way in and out.
		/// </summary>
		[Column, NotNull     (CanBeNull=false)] public double CustomerPrice { get; set; }
		[Column, NotNull     (CanBeNull=false)] public bool Enabled { get; set; }
		/// <summary>
		/// The primary key is its own Guid, not the PricesheetID and ProductID pair, so nothing in
		/// this mapping stops the same product appearing twice on one sheet.
		/// </summary>
		[PrimaryKey, NotNull] public Guid PricesheetProductID { get; set; }
		[Column, Nullable    (CanBeNull=true)] public string CustomerProductCode { get; set; }
		[Column, Nullable    (CanBeNull=true)] public string UnitOfMeasure { get; set; }
		[Column, Nullable    (CanBeNull=true)] public double? BatchSize { get; set; }
		[Column, Nullable    (CanBeNull=true)] public string CustomerProductDescription { get; set; }
		/// <summary>
		/// Nullable, matching the Currency association's CanBeNull=true; LinqToDB joins it as a
		/// left join, so rows with no currency are kept.
		/// </summary>
		[Column, Nullable    (CanBeNull=true)] public Guid? CurrencyID { get; set; }
		[Column, Nullable    (CanBeNull=true)] public double? TaxAmount { get; set; }

		#region Associations

		/// <summary>
		/// FK_CustomerPricesheetProduct_Currency
		/// </summary>
		[Association(ThisKey="CurrencyID", OtherKey="CurrencyID", CanBeNull=true)]
		public Currency Currency { get; set; }

		/// <summary>
		/// FK__CustomerP__Price__61BB7BD9
		/// </summary>
		[Association(ThisKey="PricesheetID", OtherKey="PricesheetID", CanBeNull=false)]
		public CustomerPricesheet CustomerPricesheet { get; set; }

		/// <summary>
		/// FK__CustomerP__Produ__5FD33367
		/// </summary>
		[Association(ThisKey="ProductID", OtherKey="ProductID", CanBeNull=false)]
		public Product Product { get; set; }

		#endregion
	}
}
