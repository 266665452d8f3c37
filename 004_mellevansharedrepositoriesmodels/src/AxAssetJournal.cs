using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Journal is written when an asset change occurs, but not by all customers (some
	/// generally prefer to write journal notes etc. via TechNote).   Smaller customers may prefer journal.
	/// </summary>
	[Table("axAssetJournal", Schema="dbo")]
	public class AxAssetJournal
	{
		/// <summary>
		/// The caller assigns this Guid before insert.
		/// </summary>
		[PrimaryKey, NotNull    ] public Guid AssetJournalID         { get; set; } // uniqueidentifier
		/// <summary>
		/// Every other column is nullable, so a journal row may carry only its id; readers must not
		/// assume a date, user or asset.
		/// </summary>
		[Column,     Nullable   ] public DateTime? EntryDate         { get; set; } // datetime
		/// <summary>
		/// EntryUser is free text of up to 100 characters and is not linked to any user table.
		/// </summary>
		[Column,     Nullable   ] public string?    EntryUser          { get; set; } // nvarchar(100)
		[Column,     Nullable   ] public string?    Description        { get; set; } // nvarchar(2000)
		/// <summary>
		/// NewValue holds at most 500 characters, shorter than Description at 2000, so long values
		/// must be trimmed before writing.
		/// </summary>
		[Column,     Nullable   ] public string?    NewValue           { get; set; } // nvarchar(500)
		[Column,     Nullable   ] public Guid? AssetID                { get; set; } // uniqueidentifier
		[Column,     Nullable   ] public Guid? SiteOperativeID        { get; set; } // uniqueidentifier
		/// <summary>
		/// AssetJournalType is a plain int with no mapped lookup, and AssetJournalFK has no
		/// association, so what it points at depends on the type.
		/// </summary>
		[Column,     Nullable   ] public int?      AssetJournalType   { get; set; } // int
		[Column,     Nullable   ] public Guid? AssetJournalFK         { get; set; } // uniqueidentifier

		/// <summary>
		/// FK_axAssetJournal_axAsset
		/// </summary>
		[Association(ThisKey="AssetID", OtherKey="AssetID", CanBeNull=true)]
		public AxAsset? AxAsset { get; set; }

		/// <summary>
		/// FK_AssetJournal_SiteOperative
		/// </summary>
		[Association(ThisKey="SiteOperativeID", OtherKey="SiteOperativeID", CanBeNull=true)]
		public SiteOperative? SiteOperative { get; set; }
	}
}
