/*
 * Maps dbo.FUAState, one status period of a FollowUpAction: a FUAStatus, optional SLA hours, a UTC
 * start and an optional UTC end. An action owns many of these rows through FollowUpActionID.
 * Separately, FollowUpAction.FUACurrentStateID points at one of them as the current state, and
 * that link is what the FollowUpActions back-reference here reads.
 */
using LinqToDB;
using LinqToDB.Mapping;
using System;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models {
  [Table("FUAState", Schema="dbo")]
  public class FUAState
  {
    [PrimaryKey, NotNull    ] public System.Guid FUAStateID       { get; set; } // uniqueidentifier
    /// <summary>
    /// This owner key and FollowUpAction.FUACurrentStateID are separate columns, so the mapping
    /// does not force an action's current state to be one of its own state rows.
    /// </summary>
    [Column         , NotNull] public System.Guid FollowUpActionID { get; set; } // uniqueidentifier
    [Column         , NotNull] public System.Guid FUAStatusID      { get; set; } // uniqueidentifier
    [Column         , Nullable] public int?       SLAHours          { get; set; } // int
    [Column         , NotNull] public DateTime   StartDateTimeUTC  { get; set; } // datetime
    /// <summary>
    /// A null end time means no end has been recorded for this period.
    /// </summary>
    [Column         , Nullable] public DateTime?  EndDateTimeUTC    { get; set; } // datetime

    #region Associations
		/// <summary>
		/// FK_EntityDocStore_FUAState_BackReferences
		/// </summary>
		[Association(ThisKey="FUAStateID", OtherKey="FUAStateID", CanBeNull=true)]
		public IEnumerable<EntityDocStore> EntityDocStores { get; set; }

		/// <summary>
		/// FK_FUAState_FollowUpAction
		/// </summary>
		[Association(ThisKey="FollowUpActionID", OtherKey="FollowUpActionID", CanBeNull=false)]
		public FollowUpAction FollowUpAction { get; set; }

		/// <summary>
		/// FK_FollowUpAction_FUAState_BackReferences
		/// </summary>
		[Association(ThisKey="FUAStateID", OtherKey="FUACurrentStateID", CanBeNull=true)]
		public IEnumerable<FollowUpAction> FollowUpActions { get; set; }

		/// <summary>
		/// FK_FUAStateEvents_FUAState_BackReferences
		/// </summary>
		[Association(ThisKey="FUAStateID", OtherKey="FUAStateID", CanBeNull=true)]
		public IEnumerable<FUAStateEvent> FUAStateEvents { get; set; }

		/// <summary>
		/// FK_FUAState_FUAStatus
		/// </summary>
		[Association(ThisKey="FUAStatusID", OtherKey="FUAStatusID", CanBeNull=false)]
		public FUAStatus FUAStatus { get; set; }

    #endregion
  }
}
