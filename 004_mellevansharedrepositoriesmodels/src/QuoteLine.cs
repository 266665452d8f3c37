/*
 * Maps dbo.QuoteLine, one priced row of a quote: it must belong to a Quote and an InvoiceLineType,
 * and it may point at a Product and a Vendor.
 */
using System;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table(Schema="dbo", Name="QuoteLine")]
	public class QuoteLine
	{
		[PrimaryKey, NotNull] public Guid     QuoteLineID     { get; set; }
		[Column,     NotNull] public Guid     QuoteID         { get; set; }
		[Column,     NotNull] public Guid     InvoiceLineTypeID { get; set; }
		[Column,     Nullable] public string   Description     { get; set; }
		/// <summary>
		/// Money and quantities use decimal, which keeps base-10 values exact: 0.1m + 0.2m is
		/// exactly 0.3m, where double gives 0.30000000000000004. It also allows fractional
		/// quantities such as 2.5.
		/// </summary>
		[Column,     NotNull] public decimal  UnitCost        { get; set; }
		[Column,     NotNull] public decimal  UnitPrice       { get; set; }
		[Column,     NotNull] public decimal  TaxAmount       { get; set; }
		[Column,     NotNull] public decimal  Quantity        { get; set; }
		/// <summary>
		/// LineTotal is a nullable stored column; this class does not compute it from the price,
		/// tax or quantity.
		/// </summary>
		[Column,     Nullable] public decimal? LineTotal       { get; set; }
		/// <summary>
		/// ProductID and VendorID are optional keys with left-join associations, so lines without a
		/// product or vendor stay in queries that use those associations.
		/// </summary>
		[Column,     Nullable] public Guid?    ProductID       { get; set; }
		[Column,     Nullable] public Guid?    VendorID        { get; set; }

		#region Associations

		/// <summary>
		/// FK_QuoteLine_InvoiceLineType
		/// </summary>
		[Association(ThisKey="InvoiceLineTypeID", OtherKey="InvoiceLineTypeID", CanBeNull=false)]
		public InvoiceLineType InvoiceLineType { get; set; }

		/// <summary>
		/// FK_QuoteLine_ProductID
		/// </summary>
		[Association(ThisKey="ProductID", OtherKey="ProductID", CanBeNull=true)]
		public Product Product { get; set; }

		/// <summary>
		/// FK_QuoteLine_Quote
		/// </summary>
		[Association(ThisKey="QuoteID", OtherKey="QuoteID", CanBeNull=false)]
		public Quote Quote { get; set; }

		/// <summary>
		/// FK_QuoteLine_VendorID
		/// </summary>
		[Association(ThisKey="VendorID", OtherKey="VendorID", CanBeNull=true)]
		public Vendor Vendor { get; set; }

		#endregion
	}
}
