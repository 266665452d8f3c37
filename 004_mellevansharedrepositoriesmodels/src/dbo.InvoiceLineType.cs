/*
 * Maps the dbo.InvoiceLineType lookup table for linq2db and exposes three back-references, to
 * InvoiceLine, JobInvoiceLine and QuoteLine rows whose InvoiceLineTypeID matches this key; linq2db
 * builds each join only when a query uses it.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("InvoiceLineType", Schema="dbo")]
	public class InvoiceLineType
	{
		/// <summary>
		/// This key is the join value for all three back-references, so a changed value stops
		/// matching lines that still hold the old one.
		/// </summary>
		[PrimaryKey, NotNull] public System.Guid InvoiceLineTypeID { get; set; } // uniqueidentifier

		[Column,           NotNull] public string         Description { get; set; } // varchar(250)
		/// <summary>
		/// Maps a SQL bit; the back-references do not filter on it, so rows set to false stay in
		/// the table and still join to their lines.
		/// </summary>
		[Column,           NotNull] public bool           Enabled     { get; set; } // bit

		#region Associations

		/// <summary>
		/// FK_InvoiceLine_InvoiceLineType backreference
		/// </summary>
		[Association(ThisKey="InvoiceLineTypeID", OtherKey="InvoiceLineTypeID", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<mellevan.shared.repositories.models.InvoiceLine> InvoiceLines { get; set; } // FK_InvoiceLine_InvoiceLineType

		/// <summary>
		/// FK_JobInvoiceLine_InvoiceLineType backreference
		/// </summary>
		[Association(ThisKey="InvoiceLineTypeID", OtherKey="InvoiceLineTypeID", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<mellevan.shared.repositories.models.JobInvoiceLine> JobInvoiceLines { get; set; } // FK_JobInvoiceLine_InvoiceLineType

		/// <summary>
		/// FK_QuoteLine_InvoiceLineType backreference
		/// </summary>
		[Association(ThisKey="InvoiceLineTypeID", OtherKey="InvoiceLineTypeID", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<mellevan.shared.repositories.models.QuoteLine> QuoteLines { get; set; } // FK_QuoteLine_InvoiceLineType

		#endregion
	}
}
