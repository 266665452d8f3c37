/*
 * Maps dbo.OrderLine rows, each tying one Product to one Order by Guid, with price, quantity, line
 * total and optional tax stored as doubles.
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
	/// Table          : OrderLine
	/// </summary>
	[Table("OrderLine", Schema=@"dbo")]
	public class OrderLine
	{
		[PrimaryKey, NotNull ] public Guid    OrderLineID { get; set; } // uniqueidentifier
		/// <summary>
		/// Both associations below declare CanBeNull=false, so querying through Order or Product
		/// makes an inner join.
		/// </summary>
		[Column,     NotNull ] public Guid    OrderID     { get; set; } // uniqueidentifier
		[Column,     NotNull ] public Guid    ProductID   { get; set; } // uniqueidentifier
		[Column,     NotNull ] public double  Price       { get; set; } // float
		[Column,     NotNull ] public double  Quantity    { get; set; } // float
		/// <summary>
		/// This mapping does not derive LineTotal from Price and Quantity, so whatever writes the
		/// row must set all three.
		/// </summary>
		[Column,     NotNull ] public double  LineTotal   { get; set; } // float
		[Column,     Nullable] public double? TaxAmount   { get; set; } // float

		#region Associations

		/// <summary>
		/// FK_OrderLine_Order
		/// </summary>
		[Association(ThisKey="OrderID", OtherKey="OrderID", CanBeNull=false)]
		public Order Order { get; set; }

		/// <summary>
		/// FK_OrderLine_Product
		/// </summary>
		[Association(ThisKey="ProductID", OtherKey="ProductID", CanBeNull=false)]
		public Product Product { get; set; }

		#endregion
	}
}
