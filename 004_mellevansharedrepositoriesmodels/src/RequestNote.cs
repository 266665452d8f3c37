/*
 * Maps dbo.RequestNote rows: a note tied to one Request, with a creating user, an optional
 * modifying user, UTC timestamps and an optional note type. Four associations turn those foreign
 * key columns into navigation properties that LinqToDB joins on. The non-nullable ones start as
 * null! and hold null until a query loads them.
 */
using LinqToDB.Mapping;
using LinqToDB;
using System;

namespace mellevan.shared.repositories.models;

[Table("RequestNote", Schema="dbo")]
public partial class RequestNote
{
	[PrimaryKey, NotNull    ] public Guid      RequestNoteID      { get; set; } // uniqueidentifier
	[Column,     NotNull    ] public Guid      RequestID          { get; set; } // uniqueidentifier
	[Column,     NotNull    ] public string    Description        { get; set; } = null!; // varchar(256)
	[Column,     NotNull    ] public string    Notes              { get; set; } = null!; // varchar(max)
	[Column,     NotNull    ] public DateTime  CreateDateUTC      { get; set; } // datetime2(7)
	/// <summary>
	/// Both modify columns are nullable, unlike CreateDateUTC and CreateWebUserID, which must hold
	/// a value in every row.
	/// </summary>
	[Column,     Nullable   ] public DateTime? ModifyDateUTC      { get; set; } // datetime2(7)
	[Column,     Nullable   ] public Guid?     ModifyWebUserID    { get; set; } // uniqueidentifier
	[Column,     Nullable   ] public Guid?     RequestNoteTypeID  { get; set; } // uniqueidentifier
	/// <summary>
	/// FKWebUser joins on this column, while the association named WebUser joins on
	/// ModifyWebUserID, so the property names do not show which user each one is.
	/// </summary>
	[Column,     NotNull    ] public Guid      CreateWebUserID    { get; set; } // uniqueidentifier

	#region Associations

	/// <summary>
	/// FK_RequestNote_CreateWebUser
	/// </summary>
	[Association(ThisKey="CreateWebUserID", OtherKey="WebUserID", CanBeNull=false)]
	public WebUser FKWebUser { get; set; } = null!;

	/// <summary>
	/// FK_RequestNote_Request
	/// </summary>
	[Association(ThisKey="RequestID", OtherKey="RequestID", CanBeNull=false)]
	public Request Request { get; set; } = null!;

	/// <summary>
	/// FK_RequestNote_RequestNoteType
	/// </summary>
	[Association(ThisKey="RequestNoteTypeID", OtherKey="RequestNoteTypeID", CanBeNull=true)]
	public RequestNoteType? RequestNoteType { get; set; }

	/// <summary>
	/// FK_RequestNote_ModifyWebUser
	/// </summary>
	[Association(ThisKey="ModifyWebUserID", OtherKey="WebUserID", CanBeNull=true)]
	public WebUser? WebUser { get; set; }

	#endregion
}
