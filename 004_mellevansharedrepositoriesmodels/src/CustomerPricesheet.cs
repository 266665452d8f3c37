/*
 * Maps dbo.CustomerPricesheet, a named and optionally prioritised price list owned by one
 * customer. Its product rows are reached through the CustomerPricesheetProducts association,
 * joined on PricesheetID.
 */
using System;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table(Schema="dbo", Name="CustomerPricesheet")]
	public class CustomerPricesheet
	{
		[PrimaryKey, NotNull] public Guid PricesheetID { get; set; }
		/// <summary>
		/// Required foreign key, so the Customer association is declared CanBeNull=false, which
		/// LinqToDB joins as an inner join.
		/// </summary>
		[Column, NotNull     (CanBeNull=false)] public Guid CustomerID { get; set; }
		[Column, Nullable    (CanBeNull=true)] public string PricesheetName { get; set; }
		/// <summary>
		/// Nullable long, so a sheet may have no priority at all; anything that orders by it must
		/// decide where nulls fall.
		/// </summary>
		[Column, Nullable    (CanBeNull=true)] public long? PricesheetPriority { get; set; }
		[Column, NotNull     (CanBeNull=false)] public bool Enabled { get; set; }

		#region Associations

		/// <summary>
		/// FK__CustomerP__Custo__09946309
		/// </summary>
		[Association(ThisKey="CustomerID", OtherKey="CustomerID", CanBeNull=false)]
		public Customer Customer { get; set; }

		/// <summary>
		/// CustomerPricesheetProduct.FK__CustomerP__Price__61BB7BD9
		/// </summary>
		[Association(ThisKey="PricesheetID", OtherKey="PricesheetID", CanBeNull=true)]
		public IEnumerable<CustomerPricesheetProduct> CustomerPricesheetProducts { get; set; }

		#endregion
	}
}
