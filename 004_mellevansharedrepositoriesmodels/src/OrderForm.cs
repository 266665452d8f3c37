/*
 * Maps dbo.OrderForm rows, which hold the layout settings for an order form tied to one QxForm by
 * FormID. Many columns repeat a pattern for each column kind (price, quantity, returns, history,
 * tax): a Show flag, a Print flag, an Order int, a Label, and for some kinds a Width and a DPs
 * count. The mapping only carries these values, and nothing in this class reads or validates them.
 */
using System;
using System.Linq.Expressions;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Database       : mellevan
	/// Schema         : dbo
	/// Table          : OrderForm
	/// </summary>
	[Table("OrderForm", Schema=@"dbo")]
	public class OrderForm
	{
		/// <summary>
		/// OrderFormID is the key. FormID is a separate required Guid whose association declares
		/// CanBeNull=false, so navigating to QxForm in a query yields an inner join that drops
		/// forms with no match.
		/// </summary>
		[PrimaryKey, NotNull    ] public Guid    OrderFormID                { get; set; } // uniqueidentifier
		[Column,     NotNull    ] public Guid    FormID                     { get; set; } // uniqueidentifier
		[Column,     Nullable   ] public string  OrderMethod                { get; set; } // nvarchar(50)
		/// <summary>
		/// The Show flags are NOT NULL bits mapped to plain bool, so every row has a value. Compare
		/// the bool? columns further down, which can be null.
		/// </summary>
		[Column,     NotNull    ] public bool    GroupByCategory            { get; set; } // bit
		[Column,     NotNull    ] public bool    ShowCode                   { get; set; } // bit
		[Column,     NotNull    ] public bool    ShowProductName            { get; set; } // bit
		[Column,     NotNull    ] public bool    ShowPrice                  { get; set; } // bit
		[Column,     NotNull    ] public bool    ShowHistory                { get; set; } // bit
		[Column,     NotNull    ] public bool    ShowReturns                { get; set; } // bit
		[Column,     NotNull    ] public bool    ReturnsOptional            { get; set; } // bit
		/// <summary>
		/// This is a nullable bool, so null is a third state distinct from false and callers must
		/// choose how to treat it.
		/// </summary>
		[Column,     Nullable   ] public bool?   AllowNegativeOrderQuantity { get; set; } // bit
		/// <summary>
		/// Both question type ids are optional Guids with no association declared in this class.
		/// </summary>
		[Column,     Nullable   ] public Guid?   QuantityQuestionTypeID     { get; set; } // uniqueidentifier
		[Column,     Nullable   ] public Guid?   PriceQuestionTypeID        { get; set; } // uniqueidentifier
		/// <summary>
		/// The four Order ints, and TaxOrder further down, are NOT NULL. The mapping imposes no
		/// range or uniqueness among them.
		/// </summary>
		[Column,     NotNull    ] public int     PriceOrder                 { get; set; } // int
		[Column,     NotNull    ] public int     QtyOrder                   { get; set; } // int
		[Column,     NotNull    ] public int     ReturnsOrder               { get; set; } // int
		[Column,     NotNull    ] public int     HistoryOrder               { get; set; } // int
		/// <summary>
		/// Labels are nullable nvarchar(50), and the mapping supplies no fallback text when one is
		/// null.
		/// </summary>
		[Column,     Nullable   ] public string  PriceLabel                 { get; set; } // nvarchar(50)
		[Column,     Nullable   ] public string  QtyLabel                   { get; set; } // nvarchar(50)
		[Column,     Nullable   ] public string  ReturnsLabel               { get; set; } // nvarchar(50)
		[Column,     Nullable   ] public string  HistoryLabel               { get; set; } // nvarchar(50)
		[Column,     NotNull    ] public bool    ShowGlobalProducts         { get; set; } // bit
		/// <summary>
		/// DisplayMethod, like OrderMethod, LineTotalFunction, SubTotalFunction and
		/// ValidationMethod, is a free string whose allowed values this mapping does not constrain.
		/// </summary>
		[Column,     Nullable   ] public string  DisplayMethod              { get; set; } // varchar(50)
		[Column,     NotNull    ] public bool    RequireCustomerPricesheet  { get; set; } // bit
		[Column,     NotNull    ] public bool    ShowQuantity               { get; set; } // bit
		[Column,     NotNull    ] public bool    ShowLineTotal              { get; set; } // bit
		[Column,     NotNull    ] public bool    ShowColumnTotals           { get; set; } // bit
		[Column,     NotNull    ] public bool    PrintCategory              { get; set; } // bit
		[Column,     NotNull    ] public bool    PrintQuantity              { get; set; } // bit
		[Column,     NotNull    ] public bool    PrintPrice                 { get; set; } // bit
		[Column,     NotNull    ] public bool    PrintReturns               { get; set; } // bit
		[Column,     NotNull    ] public bool    PrintHistory               { get; set; } // bit
		[Column,     NotNull    ] public bool    PrintLineTotal             { get; set; } // bit
		[Column,     NotNull    ] public bool    PrintColumnTotals          { get; set; } // bit
		/// <summary>
		/// The width columns are NOT NULL ints, and the mapping checks no range on them.
		/// </summary>
		[Column,     NotNull    ] public int     ProductWith                { get; set; } // int
		[Column,     NotNull    ] public int     PriceWidth                 { get; set; } // int
		[Column,     NotNull    ] public int     ReturnsWidth               { get; set; } // int
		[Column,     NotNull    ] public int     QuantityWidth              { get; set; } // int
		[Column,     NotNull    ] public bool    PrintLogo                  { get; set; } // bit
		[Column,     Nullable   ] public bool?   RequiresSignatoryVerification { get; set; } // bit
		[Column,     Nullable   ] public string  LineTotalFunction          { get; set; } // varchar(50)
		[Column,     Nullable   ] public string  SubTotalFunction           { get; set; } // varchar(50)
		[Column,     Nullable   ] public string  ValidationMethod           { get; set; } // varchar(50)
		/// <summary>
		/// The decimal place counts are nullable, so whatever formats the values must resolve a
		/// null count.
		/// </summary>
		[Column,     Nullable   ] public int?    PriceDPs                   { get; set; } // int
		[Column,     Nullable   ] public int?    QuantityDPs                { get; set; } // int
		[Column,     Nullable   ] public int?    HistoryDPs                 { get; set; } // int
		[Column,     Nullable   ] public string  HistorySourceField         { get; set; } // varchar(100)
		[Column,     Nullable   ] public bool?   CacheLastUsedProducts      { get; set; } // bit
		/// <summary>
		/// The tax settings repeat the Show, Order, Label, Print, Width and DPs pattern used by the
		/// other columns.
		/// </summary>
		[Column,     NotNull    ] public bool    ShowTax                    { get; set; } // bit
		[Column,     NotNull    ] public int     TaxOrder                   { get; set; } // int
		[Column,     Nullable   ] public string  TaxLabel                   { get; set; } // nvarchar(50)
		[Column,     NotNull    ] public bool    PrintTax                   { get; set; } // bit
		[Column,     NotNull    ] public int     TaxWidth                   { get; set; } // int
		[Column,     Nullable   ] public int?    TaxDPs                     { get; set; } // int
		/// <summary>
		/// This is another nullable bool, like CacheLastUsedProducts and
		/// RequiresSignatoryVerification, so null must be handled separately from false.
		/// </summary>
		[Column,     Nullable   ] public bool?   ShowProductFilters         { get; set; } // bit

		#region Associations

		/// <summary>
		/// FK__OrderForm__FormI__7CF981FA
		/// </summary>
		[Association(ThisKey="FormID", OtherKey="FormID", CanBeNull=false)]
		public QxForm QxForm { get; set; }

		#endregion
	}
}
