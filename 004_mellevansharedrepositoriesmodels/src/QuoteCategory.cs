/*
 * Maps dbo.QuoteCategory, a lookup row that belongs to one QuoteArea, owns any number of
 * QuoteIssue rows and can be chosen by many quotes.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table(Schema="dbo", Name="QuoteCategory")]
	public class QuoteCategory
	{
		[PrimaryKey, NotNull] public Guid   QuoteCategoryID  { get; set; }
		[Column,     NotNull] public string CategoryName     { get; set; }
		[Column,     NotNull] public bool   Enabled          { get; set; }
		[Column,     Nullable] public string Notes            { get; set; }
		/// <summary>
		/// Non-nullable, and its QuoteArea association uses CanBeNull=false, so every category
		/// names an area and any query through QuoteArea inner-joins on it.
		/// </summary>
		[Column,     NotNull] public Guid   QuoteAreaID      { get; set; }

		#region Associations

		/// <summary>
		/// FK_QuoteCategory_QuoteArea
		/// </summary>
		[Association(ThisKey="QuoteAreaID", OtherKey="QuoteAreaID", CanBeNull=false)]
		public QuoteArea QuoteArea { get; set; }

		[Association(ThisKey="QuoteCategoryID", OtherKey="QuoteCategoryID", CanBeNull=true)]
		public IEnumerable<QuoteIssue> QuoteIssues { get; set; }

		[Association(ThisKey="QuoteCategoryID", OtherKey="QuoteCategoryID", CanBeNull=true)]
		public IEnumerable<Quote> Quotes { get; set; }

		#endregion
	}
}
