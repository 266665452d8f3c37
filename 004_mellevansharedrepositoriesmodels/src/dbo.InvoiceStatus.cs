/*
 * Maps the dbo.InvoiceStatus lookup table, holding flags for each status and a back-reference to
 * Invoice rows.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("InvoiceStatus", Schema="dbo")]
	public class InvoiceStatus
	{
		/// <summary>
		/// Invoices point here through their StatusID column, not a column named InvoiceStatusID,
		/// as the back-reference's OtherKey shows.
		/// </summary>
		[PrimaryKey, NotNull] public System.Guid InvoiceStatusID { get; set; } // uniqueidentifier

		[Column,           NotNull] public string Description { get; set; } // varchar(250)
		[Column,           NotNull] public bool   Enabled     { get; set; } // bit
		/// <summary>
		/// Nothing in this mapping limits how many rows may have this flag set.
		/// </summary>
		[Column,           NotNull] public bool   IsDefault   { get; set; } // bit
		[Column,           NotNull] public bool   IsClosed    { get; set; } // bit

		#region Associations

		/// <summary>
		/// FK_Invoice_InvoiceStatus backreference
		/// </summary>
		[Association(ThisKey="InvoiceStatusID", OtherKey="StatusID", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<mellevan.shared.repositories.models.Invoice> Invoices { get; set; } // FK_Invoice_InvoiceStatus

		#endregion
	}
}
