/*
 * Maps dbo.Order rows for LinqToDB, keyed by OrderID. The lines and returns collections are
 * reached through OrderID, and the audit record through the nullable AuditID.
 */
using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Database       : mellevan
	/// Schema         : dbo
	/// Table          : Order
	/// </summary>
	[Table("Order", Schema=@"dbo")]
	public class Order
	{
		[PrimaryKey, NotNull ] public Guid    OrderID     { get; set; } // uniqueidentifier
		/// <summary>
		/// This column is nullable and the QxAudit association declares CanBeNull=true, so
		/// navigating to it in a query becomes a left join and orders without an audit still come
		/// back.
		/// </summary>
		[Column,     Nullable] public Guid?   AuditID     { get; set; } // uniqueidentifier
		[Column,     Nullable] public string  OrderNumber { get; set; } // nvarchar(50)
		[Column,     Nullable] public double? OrderTotal  { get; set; } // float

		#region Associations

		/// <summary>
		/// FK_OrderLine_Order_BackReference
		/// </summary>
		[Association(ThisKey="OrderID", OtherKey="OrderID", CanBeNull=true)]
		public IEnumerable<OrderLine> OrderLines { get; set; }

		/// <summary>
		/// FK_Order_AuditID
		/// </summary>
		[Association(ThisKey="AuditID", OtherKey="AuditID", CanBeNull=true)]
		public QxAudit QxAudit { get; set; }

		/// <summary>
		/// FK_ReturnLine_Order_BackReference
		/// </summary>
		[Association(ThisKey="OrderID", OtherKey="OrderID", CanBeNull=true)]
		public IEnumerable<ReturnLine> ReturnLines { get; set; }

		#endregion
	}
}
