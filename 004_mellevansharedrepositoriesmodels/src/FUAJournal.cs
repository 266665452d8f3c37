/*
 * Maps dbo.FUAJournal, a log of entries attached to one FollowUpAction. Each row records an entry
 * time, a description, optional old and new values, the entry client, and a web user and a PDA
 * user through nullable keys.
 */
using LinqToDB;
using LinqToDB.Mapping;
using System;

namespace mellevan.shared.repositories.models {
  [Table("FUAJournal", Schema="dbo")]
  public class FUAJournal
  {
    [PrimaryKey, NotNull    ] public System.Guid FUAJournalID   { get; set; } // uniqueidentifier
    [Column         , NotNull] public System.Guid FollowUpActionID { get; set; } // uniqueidentifier
    /// <summary>
    /// Nothing in this mapping converts to UTC, so callers must supply values that are already in
    /// UTC.
    /// </summary>
    [Column         , NotNull] public DateTime   EntryDateUTC     { get; set; } // datetime
    [Column         , NotNull] public string     Description      { get; set; } // char(100)
    /// <summary>
    /// The old and new values are free text of up to 1000 characters each and may be null.
    /// </summary>
    [Column         , Nullable] public string     OldValue          { get; set; } // nvarchar(1000)
    [Column         , Nullable] public string     NewValue          { get; set; } // nvarchar(1000)
    [Column         , NotNull] public string     EntryClient      { get; set; } // char(50)
    [Column         , Nullable] public System.Guid? WebUserID       { get; set; } // uniqueidentifier
    /// <summary>
    /// PDAUserID is a char(50) string key, padded to 50 characters, and joins to PDAUser.PDAUserID.
    /// WebUserID joins to WebUser by Guid.
    /// </summary>
    [Column         , Nullable] public string     PDAUserID         { get; set; } // char(50)
    [Column         , Nullable] public string     Notes            { get; set; } // nvarchar(1000)

    #region Associations
		/// <summary>
		/// FK_FUAJournal_FollowUpAction
		/// </summary>
		[Association(ThisKey="FollowUpActionID", OtherKey="FollowUpActionID", CanBeNull=false)]
		public FollowUpAction FollowUpAction { get; set; }

		/// <summary>
		/// FK_FUAJournal_PDAUser
		/// </summary>
		[Association(ThisKey="PDAUserID", OtherKey="PDAUserID", CanBeNull=true)]
		public PDAUser PDAUser { get; set; }

		/// <summary>
		/// FK_FUAJournal_WebUser
		/// </summary>
		[Association(ThisKey="WebUserID", OtherKey="WebUserID", CanBeNull=true)]
		public WebUser WebUser { get; set; }

    #endregion
  }
}
