/*
 * Maps rows of the dbo.QuoteStatus table to objects through LinqToDB attributes, with one property
 * per column and the SQL type noted beside each. Each status row carries a description, a set of
 * separate bit flags, an enabled flag and a sort order. It also links back to the Quote rows whose
 * QuoteStatusID matches its key.
 */
using System;
using System.Collections.Generic;

using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("QuoteStatus", Schema="dbo")]
	public partial class QuoteStatus
	{
		[PrimaryKey, NotNull    ] public Guid     QuoteStatusID  { get; set; } // uniqueidentifier
		[Column,     NotNull    ] public string?   Description    { get; set; } // nvarchar(50)
		[Column,     NotNull    ] public bool     IsOpen         { get; set; } // bit
		[Column,     NotNull    ] public bool     IsPending      { get; set; } // bit
		[Column,     NotNull    ] public bool     IsAccepted     { get; set; } // bit
		[Column,     NotNull    ] public bool     IsRejected     { get; set; } // bit
		[Column,     NotNull    ] public bool     IsEditable     { get; set; } // bit
		[Column,     NotNull    ] public bool     Enabled        { get; set; } // bit
		/// <summary>
		/// IsConverted is the only flag here mapped as nullable, so it can hold true, false or
		/// null, and any code that reads it must handle null.
		/// </summary>
		[Column,      Nullable  ] public bool?    IsConverted    { get; set; } // bit
		[Column,     NotNull    ] public bool     IsCancelled    { get; set; } // bit
		[Column,     NotNull    ] public bool     IsScheduled    { get; set; } // bit
		[Column,     NotNull    ] public bool     IsInvoiced     { get; set; } // bit
		[Column,     NotNull    ] public bool     IsRevertable   { get; set; } // bit
		[Column,     NotNull    ] public int      SortOrder      { get; set; } // int

		#region Associations

		/// <summary>
		/// FK_Quote_QuoteStatus_BackReference
		/// </summary>
		[Association(ThisKey="QuoteStatusID", OtherKey="QuoteStatusID", CanBeNull=true)]
		public IEnumerable<Quote> Quotes { get; set; } = null!;

		#endregion
	}
}
