/*
 * Maps dbo.QuoteArea, the top of the area, category and issue lookup chain; its collections gather
 * the categories and quotes whose QuoteAreaID equals this row's key.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table(Schema="dbo", Name="QuoteArea")]
	public class QuoteArea
	{
		[PrimaryKey, NotNull] public Guid   QuoteAreaID   { get; set; }
		[Column,     NotNull] public string AreaName      { get; set; }
		[Column,     NotNull] public bool   Enabled       { get; set; }
		[Column,     Nullable] public string Notes         { get; set; }

		#region Associations

		/// <summary>
		/// Each category links back here through its non-nullable QuoteAreaID.
		/// </summary>
		[Association(ThisKey="QuoteAreaID", OtherKey="QuoteAreaID", CanBeNull=true)]
		public IEnumerable<QuoteCategory> QuoteCategories { get; set; }

		[Association(ThisKey="QuoteAreaID", OtherKey="QuoteAreaID", CanBeNull=true)]
		public IEnumerable<Quote> Quotes { get; set; }

		#endregion
	}
}
