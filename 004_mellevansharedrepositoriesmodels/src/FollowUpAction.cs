/*
 * Maps dbo.FollowUpAction, the central row that ties a description to an optional customer, site,
 * location, sub-location, job, audit, audit question and form boundary. It also links the users
 * who create, start, complete, cancel or are assigned the action. PDA users are keyed by string
 * and web users by Guid, so creation and assignment each have a pair of user columns. Rows chain
 * through PreviousFUAID and own state history, journal entries, documents and referential link
 * rows. Only Description and CreateDate are required.
 */
using LinqToDB;
using LinqToDB.Mapping;
using System;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models {
  [Table("FollowUpAction", Schema="dbo")]
  public class FollowUpAction
  {
    /// <summary>
    /// The journal, state, document and referential link rows join back on this key, and so do any
    /// follow-up rows whose PreviousFUAID equals it.
    /// </summary>
    [PrimaryKey, NotNull    ] public System.Guid FollowUpActionID  { get; set; } // uniqueidentifier
    /// <summary>
    /// Description is required and limited to 256 characters by its nvarchar(256) column.
    /// </summary>
    [Column         , NotNull] public string     Description        { get; set; } // nvarchar(256)
    /// <summary>
    /// CreatePDAUserID loads through FKPDAUser and CreateWebuserID through FKWebUser1. Both are
    /// nullable, and nothing in the mapping requires exactly one of them to be set.
    /// </summary>
    [Column         , Nullable] public string     CreatePDAUserID     { get; set; } // nvarchar(50)
    [Column         , Nullable] public System.Guid? CreateWebuserID  { get; set; } // uniqueidentifier
    /// <summary>
    /// Nothing here converts time zones, and unlike the FUAJournal and FUAState columns, these date
    /// columns are not named as UTC.
    /// </summary>
    [Column         , NotNull] public DateTime   CreateDate         { get; set; } // datetime
    [Column         , Nullable] public DateTime?  ScheduledDate      { get; set; } // datetime
    [Column         , Nullable] public DateTime?  CompleteDate       { get; set; } // datetime
    [Column         , Nullable] public string     CompleteNotes      { get; set; } // nvarchar(256)
    /// <summary>
    /// RectifyJobID navigates through the property named Job, while JobID below navigates through
    /// FKJob, so the property names do not match the columns they follow.
    /// </summary>
    [Column         , Nullable] public System.Guid? RectifyJobID     { get; set; } // uniqueidentifier
    /// <summary>
    /// Customer, Site, Location and SubLocation each join on a same-named id, and the mapping does
    /// not require them to agree with each other.
    /// </summary>
    [Column         , Nullable] public System.Guid? CustomerID       { get; set; } // uniqueidentifier
    [Column         , Nullable] public System.Guid? SiteID           { get; set; } // uniqueidentifier
    [Column         , Nullable] public System.Guid? LocationID       { get; set; } // uniqueidentifier
    [Column         , Nullable] public System.Guid? SubLocationID    { get; set; } // uniqueidentifier
    /// <summary>
    /// CompleteWebUserID navigates through FKWebUser. FKWebUser1, FKWebUser2 and FKWebUser3 follow
    /// CreateWebuserID, StartWebUserID and CancelWebUserID, and the unnumbered WebUser property
    /// follows AssignedWebUserID.
    /// </summary>
    [Column         , Nullable] public System.Guid? CompleteWebUserID{ get; set; } // uniqueidentifier
    [Column         , Nullable] public System.Guid? AuditID          { get; set; } // uniqueidentifier
    [Column         , Nullable] public System.Guid? JobID            { get; set; } // uniqueidentifier
    /// <summary>
    /// AuditID, AuditQuestionID and FormBoundaryID load QxAudit, QxAuditQuestion and
    /// QxFormBoundary. Each is optional and independent of the others in this mapping.
    /// </summary>
    [Column         , Nullable] public System.Guid? AuditQuestionID  { get; set; } // uniqueidentifier
    [Column         , Nullable] public System.Guid? FormBoundaryID   { get; set; } // uniqueidentifier
    /// <summary>
    /// Assignment mirrors creation: AssignedPDAUserID loads PDAUser and AssignedWebUserID loads
    /// WebUser, and either may be null.
    /// </summary>
    [Column         , Nullable] public string     AssignedPDAUserID  { get; set; } // nvarchar(50)
    [Column         , Nullable] public System.Guid? AssignedWebUserID { get; set; } // uniqueidentifier
    /// <summary>
    /// This is a self-reference. FollowUpAction_FK loads the row this one follows, and
    /// FollowUpActions lists the rows whose PreviousFUAID is this row's id. For example, if
    /// C.PreviousFUAID is B's id and B.PreviousFUAID is A's id, then A.FollowUpActions contains B
    /// and B.FollowUpActions contains C.
    /// </summary>
    [Column         , Nullable] public System.Guid? PreviousFUAID    { get; set; } // uniqueidentifier
    /// <summary>
    /// FUACurrentStateID loads the single FUAState property, while FUAStates lists every state row
    /// whose FollowUpActionID matches this row. The mapping does not tie the current state to that
    /// list.
    /// </summary>
    [Column         , Nullable] public System.Guid? FUACurrentStateID { get; set; } // uniqueidentifier
    /// <summary>
    /// Start, complete and cancel each have their own nullable date, notes and web user id, and the
    /// mapping sets no order between them. CompleteNotes is limited to 256 characters, while
    /// StartNotes and CancelNotes allow 1024.
    /// </summary>
    [Column         , Nullable] public DateTime?  StartDate          { get; set; } // datetime
    [Column         , Nullable] public string     StartNotes         { get; set; } // nvarchar(1024)
    [Column         , Nullable] public System.Guid? StartWebUserID   { get; set; } // uniqueidentifier
    [Column         , Nullable] public DateTime?  CancelDate         { get; set; } // datetime
    [Column         , Nullable] public string     CancelNotes        { get; set; } // nvarchar(1024)
    [Column         , Nullable] public System.Guid? CancelWebUserID  { get; set; } // uniqueidentifier
    /// <summary>
    /// FUATypeID and FUAPriorityID load FUAType and FUAPriority. A null id leaves that navigation
    /// null, since both associations allow null.
    /// </summary>
    [Column         , Nullable] public System.Guid? FUATypeID        { get; set; } // uniqueidentifier
    [Column         , Nullable] public System.Guid? FUAPriorityID    { get; set; } // uniqueidentifier

    #region Associations
		/// <summary>
		/// FK_CustomerID
		/// </summary>
		[Association(ThisKey="CustomerID", OtherKey="CustomerID", CanBeNull=true)]
		public Customer Customer { get; set; }

		/// <summary>
		/// FK_EntityDocStore_FollowUpAction_BackReferences
		/// </summary>
		[Association(ThisKey="FollowUpActionID", OtherKey="FollowUpActionID", CanBeNull=true)]
		public IEnumerable<EntityDocStore> EntityDocStores { get; set; }

		/// <summary>
		/// FK_JobID
		/// </summary>
		[Association(ThisKey="JobID", OtherKey="JobID", CanBeNull=true)]
		public Job FKJob { get; set; }

		/// <summary>
		/// FK_CreatePDAUserID
		/// </summary>
		[Association(ThisKey="CreatePDAUserID", OtherKey="PDAUserID", CanBeNull=true)]
		public PDAUser FKPDAUser { get; set; }

		/// <summary>
		/// FK_CompleteWebUser
		/// </summary>
		[Association(ThisKey="CompleteWebUserID", OtherKey="WebUserID", CanBeNull=true)]
		public WebUser FKWebUser { get; set; }

		/// <summary>
		/// FK_CreateWebUser
		/// </summary>
		[Association(ThisKey="CreateWebuserID", OtherKey="WebUserID", CanBeNull=true)]
		public WebUser FKWebUser1 { get; set; }

		/// <summary>
		/// FK_FollowUpAction_WebUser1
		/// </summary>
		[Association(ThisKey="StartWebUserID", OtherKey="WebUserID", CanBeNull=true)]
		public WebUser FKWebUser2 { get; set; }

		/// <summary>
		/// FK_FollowUpAction_WebUser2
		/// </summary>
		[Association(ThisKey="CancelWebUserID", OtherKey="WebUserID", CanBeNull=true)]
		public WebUser FKWebUser3 { get; set; }

		/// <summary>
		/// FK_FollowUpAction_FollowUpAction
		/// </summary>
		[Association(ThisKey="PreviousFUAID", OtherKey="FollowUpActionID", CanBeNull=true)]
		public FollowUpAction FollowUpAction_FK { get; set; }

		/// <summary>
		/// FK_FollowUpAction_FollowUpAction_BackReferences
		/// </summary>
		[Association(ThisKey="FollowUpActionID", OtherKey="PreviousFUAID", CanBeNull=true)]
		public IEnumerable<FollowUpAction> FollowUpActions { get; set; }

		/// <summary>
		/// FK_FUAJournal_FollowUpAction_BackReferences
		/// </summary>
		[Association(ThisKey="FollowUpActionID", OtherKey="FollowUpActionID", CanBeNull=true)]
		public IEnumerable<FUAJournal> FUAJournals { get; set; }

		/// <summary>
		/// FK_FollowUpAction_FUAPriority
		/// </summary>
		[Association(ThisKey="FUAPriorityID", OtherKey="FUAPriorityID", CanBeNull=true)]
		public FUAPriority FUAPriority { get; set; }

		/// <summary>
		/// FK_FollowUpAction_FUAState
		/// </summary>
		[Association(ThisKey="FUACurrentStateID", OtherKey="FUAStateID", CanBeNull=true)]
		public FUAState FUAState { get; set; }

		/// <summary>
		/// FK_FUAState_FollowUpAction_BackReferences
		/// </summary>
		[Association(ThisKey="FollowUpActionID", OtherKey="FollowUpActionID", CanBeNull=true)]
		public IEnumerable<FUAState> FUAStates { get; set; }

		/// <summary>
		/// FK_FollowUpAction_FUAType
		/// </summary>
		[Association(ThisKey="FUATypeID", OtherKey="FUATypeID", CanBeNull=true)]
		public FUAType FUAType { get; set; }

		/// <summary>
		/// FK_RectifyJobID
		/// </summary>
		[Association(ThisKey="RectifyJobID", OtherKey="JobID", CanBeNull=true)]
		public Job Job { get; set; }

		/// <summary>
		/// FK_LocationID
		/// </summary>
		[Association(ThisKey="LocationID", OtherKey="LocationID", CanBeNull=true)]
		public Location Location { get; set; }

		/// <summary>
		/// FK_FollowUpAction_PDAUser
		/// </summary>
		[Association(ThisKey="AssignedPDAUserID", OtherKey="PDAUserID", CanBeNull=true)]
		public PDAUser PDAUser { get; set; }

		/// <summary>
		/// FK_AuditID
		/// </summary>
		[Association(ThisKey="AuditID", OtherKey="AuditID", CanBeNull=true)]
		public QxAudit QxAudit { get; set; }

		/// <summary>
		/// FK_AuditQuestionID
		/// </summary>
		[Association(ThisKey="AuditQuestionID", OtherKey="AuditQuestionID", CanBeNull=true)]
		public QxAuditQuestion QxAuditQuestion { get; set; }

		/// <summary>
		/// FK_FormBoundaryID
		/// </summary>
		[Association(ThisKey="FormBoundaryID", OtherKey="FormBoundaryID", CanBeNull=true)]
		public QxFormBoundary QxFormBoundary { get; set; }

		/// <summary>
		/// FK_ReferentialDataLinkChild_FollowUpAction_BackReferences
		/// </summary>
		[Association(ThisKey="FollowUpActionID", OtherKey="FollowUpActionID", CanBeNull=true)]
		public IEnumerable<ReferentialDataLinkChild> ReferentialDataLinkChilds { get; set; }

		/// <summary>
		/// FK_ReferentialDataLinkParent_FollowUpAction_BackReferences
		/// </summary>
		[Association(ThisKey="FollowUpActionID", OtherKey="FollowUpActionID", CanBeNull=true)]
		public IEnumerable<ReferentialDataLinkParent> ReferentialDataLinkParents { get; set; }

		/// <summary>
		/// FK_SiteID
		/// </summary>
		[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)]
		public Site Site { get; set; }

		/// <summary>
		/// FK_SubLocationID
		/// </summary>
		[Association(ThisKey="SubLocationID", OtherKey="SubLocationID", CanBeNull=true)]
		public SubLocation SubLocation { get; set; }

		/// <summary>
		/// FK_FollowUpAction_WebUser
		/// </summary>
		[Association(ThisKey="AssignedWebUserID", OtherKey="WebUserID", CanBeNull=true)]
		public WebUser WebUser { get; set; }

    #endregion
  }
}
