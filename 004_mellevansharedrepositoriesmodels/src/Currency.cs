/*
 * Maps rows of the dbo.Currency table for LinqToDB and links each currency to the Country,
 * CustomerPricesheetProduct and Product rows whose CurrencyID matches its key.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table(Schema = "dbo", Name = "Currency")]
	public class Currency
	{
		/// <summary>
		/// Join target for the three collection associations below; LinqToDB fills each one only
		/// when a query asks for it, for example with LoadWith, and otherwise leaves it null.
		/// </summary>
		[PrimaryKey, NotNull] public Guid CurrencyID { get; set; }
		[Column, NotNull] public string CurrencyCode { get; set; }
		[Column, NotNull] public string CurrencySymbol { get; set; }
		[Column, NotNull] public string CurrencyDescription { get; set; }
		/// <summary>
		/// Enabled and IsDefault are independent per-row flags, and the mapping places no limit on
		/// how many rows are marked as default.
		/// </summary>
		[Column, NotNull] public bool Enabled { get; set; }
		[Column, NotNull] public bool IsDefault { get; set; }

		#region Associations
		/// <summary>
		///  FK_Country_Currency
		/// </summary>
		[Association(ThisKey = nameof(CurrencyID), OtherKey = nameof(Country.CurrencyID), CanBeNull = true)]
		public IEnumerable<Country> Countrys { get; set; }

		/// <summary>
		///  FK_CustomerPricesheetProduct_Currency
		/// </summary>
		[Association(ThisKey = nameof(CurrencyID), OtherKey = nameof(CustomerPricesheetProduct.CurrencyID), CanBeNull = true)]
		public IEnumerable<CustomerPricesheetProduct> CustomerPricesheetProducts { get; set; }

		/// <summary>
		///  FK_Product_Currency
		/// </summary>
		[Association(ThisKey = nameof(CurrencyID), OtherKey = nameof(Product.CurrencyID), CanBeNull = true)]
		public IEnumerable<Product> Products { get; set; }
		#endregion
	}
}
