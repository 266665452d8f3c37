/*
 * Maps dbo.QuoteIssue, the bottom of the lookup chain: each issue belongs to one QuoteCategory and
 * can be chosen by many quotes.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table(Schema="dbo", Name="QuoteIssue")]
	public class QuoteIssue
	{
		[PrimaryKey, NotNull] public Guid   QuoteIssueID     { get; set; }
		[Column,     NotNull] public string IssueName        { get; set; }
		[Column,     NotNull] public bool   Enabled          { get; set; }
		[Column,     Nullable] public string Notes            { get; set; }
		/// <summary>
		/// Required key with an inner-join association; an issue reaches its area only through
		/// QuoteCategory.QuoteAreaID.
		/// </summary>
		[Column,     NotNull] public Guid   QuoteCategoryID  { get; set; }

		#region Associations

		/// <summary>
		/// FK_QuoteIssue_QuoteCategory
		/// </summary>
		[Association(ThisKey="QuoteCategoryID", OtherKey="QuoteCategoryID", CanBeNull=false)]
		public QuoteCategory QuoteCategory { get; set; }

		[Association(ThisKey="QuoteIssueID", OtherKey="QuoteIssueID", CanBeNull=true)]
		public IEnumerable<Quote> Quotes { get; set; }

		#endregion
	}
}
