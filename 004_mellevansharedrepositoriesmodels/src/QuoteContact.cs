/*
 * Maps dbo.QuoteContact, a link table that pairs a CRMContact with a Quote, so one quote can have
 * many contacts and one contact many quotes.
 */
using System;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table(Schema="dbo", Name="QuoteContact")]
	public class QuoteContact
	{
		/// <summary>
		/// Composite key ordered CRMContactID then QuoteID, so each contact-quote pair can be
		/// stored only once.
		/// </summary>
		[PrimaryKey(1), NotNull] public Guid CRMContactID { get; set; }
		[PrimaryKey(2), NotNull] public Guid QuoteID      { get; set; }

		#region Associations

		/// <summary>
		/// FK__QuoteCont__CRMCo__434CCEA9
		/// </summary>
		[Association(ThisKey="CRMContactID", OtherKey="CRMContactID", CanBeNull=false)]
		public CRMContact CRMContact { get; set; }

		/// <summary>
		/// FK__QuoteCont__Quote__4440F2E2
		/// </summary>
		[Association(ThisKey="QuoteID", OtherKey="QuoteID", CanBeNull=false)]
		public Quote Quote { get; set; }

		#endregion
	}
}
