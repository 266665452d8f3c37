/*
 * Maps dbo.CustomerProductHistoryValue, one numbered day's value for a product within one history
 * calculation. Each row is tied to a Product and a ProductHistoryCalculation through required
 * associations, keyed by ProductID and CalculationID.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table(Schema="dbo", Name="CustomerProductHistoryValue")]
	public class CustomerProductHistoryValue
	{
		[PrimaryKey, NotNull] public Guid HistoryValueID { get; set; }
		[Column, NotNull     (CanBeNull=false)] public Guid CalculationID { get; set; }
		[Column, NotNull     (CanBeNull=false)] public Guid ProductID { get; set; }
		/// <summary>
		/// Required integer day index within the calculation. Together with CalculationID and
		/// ProductID it places the value, but only HistoryValueID is the declared key.
		/// </summary>
		[Column, NotNull     (CanBeNull=false)] public int DayNumber { get; set; }
		/// <summary>
		/// Nullable, so a day can exist with no recorded value; consumers must handle null
		/// separately from zero.
		/// </summary>
		[Column, Nullable    (CanBeNull=true)] public double? HistoricalValue { get; set; }

		#region Associations

		/// <summary>
		/// FK_CustomerProductHistoryValue_Product
		/// </summary>
		[Association(ThisKey="ProductID", OtherKey="ProductID", CanBeNull=false)]
		public Product Product { get; set; }

		/// <summary>
		/// FK_CustomerProductHistoryValue_ProductHistoryCalculation
		/// </summary>
		[Association(ThisKey="CalculationID", OtherKey="CalculationID", CanBeNull=false)]
		public ProductHistoryCalculation ProductHistoryCalculation { get; set; }

		#endregion
	}
}
