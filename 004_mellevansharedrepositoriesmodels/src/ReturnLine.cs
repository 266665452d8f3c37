/*
 * Maps dbo.ReturnLine rows, each tying one Product to one Order through non-null foreign keys,
 * with float price, quantity and line total columns and an optional tax amount.
 */
using LinqToDB.Mapping;
using LinqToDB;
using System;

namespace mellevan.shared.repositories.models;

[Table("ReturnLine", Schema="dbo")]
public partial class ReturnLine
{
	[PrimaryKey, NotNull] public Guid  ReturnLineID { get; set; } // uniqueidentifier
	[Column,     NotNull] public Guid  OrderID      { get; set; } // uniqueidentifier
	[Column,     NotNull] public Guid  ProductID    { get; set; } // uniqueidentifier
	[Column,     NotNull] public double Price        { get; set; } // float
	[Column,     NotNull] public double Quantity     { get; set; } // float
	/// <summary>
	/// Stored rather than computed, so nothing in this class keeps it equal to Price times
	/// Quantity; Price 2.5 and Quantity 4 give 10 only if the writer sets it.
	/// </summary>
	[Column,     NotNull] public double LineTotal    { get; set; } // float
	[Column,     Nullable ] public double? TaxAmount  { get; set; } // float

	#region Associations

	/// <summary>
	/// FK_ReturnLine_Order
	/// </summary>
	[Association(ThisKey="OrderID", OtherKey="OrderID", CanBeNull=false)]
	public Order Order { get; set; } = null!;

	/// <summary>
	/// FK_ReturnLine_Product
	/// </summary>
	[Association(ThisKey="ProductID", OtherKey="ProductID", CanBeNull=false)]
	public Product Product { get; set; } = null!;

	#endregion
}
