/*
 * Maps dbo.CustomerMetaData, a single required text value held against one customer.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table(Schema="dbo", Name="CustomerMetaData")]
	public class CustomerMetaData
	{
		/// <summary>
		/// CustomerID is both the primary key and the association key, so each customer has at most
		/// one metadata row.
		/// </summary>
		[PrimaryKey, NotNull] public Guid CustomerID { get; set; }
		[Column, NotNull     (CanBeNull=false)] public string MetaData { get; set; }

		#region Associations

		/// <summary>
		/// FK__CustomerM__Custo__77017CD9
		/// </summary>
		[Association(ThisKey="CustomerID", OtherKey="CustomerID", CanBeNull=false)]
		public Customer Customer { get; set; }

		#endregion
	}
}
