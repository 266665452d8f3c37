/*
 * Maps dbo.QuoteJournal, dated text entries each tied to one Quote through a required QuoteID.
 */
using System;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table(Schema="dbo", Name="QuoteJournal")]
	public class QuoteJournal
	{
		[PrimaryKey, NotNull] public Guid     QuoteJournalID { get; set; }
		[Column,     NotNull] public Guid     QuoteID        { get; set; }
		/// <summary>
		/// WebUserID and PDAUserID are both nullable and of different types, so an entry can name
		/// either kind of user, both or neither; neither has an association.
		/// </summary>
		[Column,     Nullable] public Guid?    WebUserID      { get; set; }
		[Column,     Nullable] public string   PDAUserID      { get; set; }
		[Column,     NotNull] public DateTime EntryDate      { get; set; }
		[Column,     NotNull] public string   Description    { get; set; }

		#region Associations

		/// <summary>
		/// FK_QuoteJournal_Quote
		/// </summary>
		[Association(ThisKey="QuoteID", OtherKey="QuoteID", CanBeNull=false)]
		public Quote Quote { get; set; }

		#endregion
	}
}
