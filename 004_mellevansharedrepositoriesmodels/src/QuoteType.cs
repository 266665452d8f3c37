/*
 * Maps rows of the dbo.QuoteType table through LinqToDB attributes: a Guid key, a type name and an
 * enabled flag, plus a back-reference to every Quote whose QuoteTypeID matches this row's key.
 */
using System;
using System.Collections.Generic;

using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("QuoteType", Schema="dbo")]
	public partial class QuoteType
	{
		[PrimaryKey, NotNull] public Guid     QuoteTypeID { get; set; } // uniqueidentifier
		[Column,     NotNull] public string?   TypeName    { get; set; } // nvarchar(50)
		[Column,     NotNull] public bool     Enabled     { get; set; } // bit

		#region Associations

		/// <summary>
		/// FK_Quote_QuoteType_BackReference
		/// </summary>
		[Association(ThisKey="QuoteTypeID", OtherKey="QuoteTypeID", CanBeNull=true)]
		public IEnumerable<Quote> Quotes { get; set; } = null!;

		#endregion
	}
}
