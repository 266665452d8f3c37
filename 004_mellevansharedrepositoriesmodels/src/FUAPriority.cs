/*
 * Maps dbo.FUAPriority lookup rows, which FollowUpAction.FUAPriorityID points at. Each priority
 * has a name, an enabled flag, a rating, a display order, and optional colour, icon and media
 * references.
 */
using LinqToDB;
using LinqToDB.Mapping;
using System;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models {
  [Table("FUAPriority", Schema="dbo")]
  public class FUAPriority
  {
    [PrimaryKey, NotNull    ] public System.Guid FUAPriorityID   { get; set; } // uniqueidentifier
    [Column         , NotNull] public string     PriorityName     { get; set; } // char(75)
    [Column         , NotNull] public bool       Enabled          { get; set; } // bit
    /// <summary>
    /// This column joins to QxColour through that table's ColourID column rather than a same-named
    /// key, so the association names both sides.
    /// </summary>
    [Column         , Nullable] public System.Guid? PriorityColourID { get; set; } // uniqueidentifier
    /// <summary>
    /// IconSet and IconName are optional and are mapped independently of MediaID.
    /// </summary>
    [Column         , Nullable] public string     IconSet           { get; set; } // nvarchar(50)
    [Column         , Nullable] public string     IconName          { get; set; } // nvarchar(50)
    [Column         , Nullable] public System.Guid? MediaID           { get; set; } // uniqueidentifier
    /// <summary>
    /// PriorityRating and DisplayOrder are separate ints, so the order shown in lists need not
    /// follow the rating.
    /// </summary>
    [Column         , NotNull] public int        PriorityRating   { get; set; } // int
    [Column         , NotNull] public int        DisplayOrder     { get; set; } // int

    #region Associations
		/// <summary>
		/// FK_FollowUpAction_FUAPriority_BackReferences
		/// </summary>
		[Association(ThisKey="FUAPriorityID", OtherKey="FUAPriorityID", CanBeNull=true)]
		public IEnumerable<FollowUpAction> FollowUpActions { get; set; }

		/// <summary>
		/// FK_FUAPriority_Media
		/// </summary>
		[Association(ThisKey="MediaID", OtherKey="MediaID", CanBeNull=true)]
		public Media Media { get; set; }

		/// <summary>
		/// FK_FUAPriority_qxColour
		/// </summary>
		[Association(ThisKey="PriorityColourID", OtherKey="ColourID", CanBeNull=true)]
		public QxColour QxColour { get; set; }

    #endregion
  }
}
