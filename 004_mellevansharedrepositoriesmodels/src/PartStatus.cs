/*
 * Maps dbo.PartStatus, a lookup of part states keyed by Guid with a description and two optional
 * flags. It exposes the three part tables that refer back to it through PartStatusID.
 */
using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.ComponentModel;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Database       : mellevan
	/// Schema         : dbo
	/// Table          : PartStatus
	/// </summary>
	[Table("PartStatus", Schema=@"dbo")]
	public class PartStatus
	{
		/// <summary>
		/// The three collections below all join on this key with CanBeNull=true, so navigating them
		/// in a query uses outer joins rather than dropping statuses that have no parts.
		/// </summary>
		[PrimaryKey, NotNull ] public Guid   PartStatusID             { get; set; } // uniqueidentifier
		[Column,     NotNull ] public string Description              { get; set; } // nvarchar(50)
		/// <summary>
		/// Both flags are bool?, so null differs from false, and any filter on them must say how
		/// null counts.
		/// </summary>
		[Column,     Nullable] public bool?  RequiresCorrectiveAction { get; set; } // bit
		[Column,     Nullable] public bool?  Enabled                  { get; set; } // bit

		#region Associations

		/// <summary>
		/// FK_AxAdHocAssetPart_Part_BackReference
		/// </summary>
		[Association(ThisKey="PartStatusID", OtherKey="PartStatusID", CanBeNull=true)]
		public IEnumerable<AxAdHocAssetPart> AxAdHocAssetParts { get; set; }

		/// <summary>
		/// FK_AxJobPart_Part_BackReference
		/// </summary>
		[Association(ThisKey="PartStatusID", OtherKey="PartStatusID", CanBeNull=true)]
		public IEnumerable<AxJobPart> AxJobParts { get; set; }

		/// <summary>
		/// FK_AxJobTaskAssetPart_Part_BackReference
		/// </summary>
		[Association(ThisKey="PartStatusID", OtherKey="PartStatusID", CanBeNull=true)]
		public IEnumerable<AxJobTaskAssetPart> AxJobTaskAssetParts { get; set; }

		#endregion
	}
}
