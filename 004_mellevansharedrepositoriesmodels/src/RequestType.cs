/*
 * Maps dbo.RequestType rows, each describing a kind of request with text, audit columns, an
 * enabled bit, an optional JSON URI and optional icon, media and colour data. Its associations run
 * two ways: single references out to WebUser, Media and QxColour through its own foreign key
 * columns, and collections back from Request, RequestTypeStatus and four link tables that carry
 * RequestTypeID. LinqToDB turns each association into a join when a query uses it, and the
 * collections initialised to null! stay null until loaded.
 */
using LinqToDB.Mapping;
using LinqToDB;
using System;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models;

[Table("RequestType", Schema="dbo")]
public partial class RequestType
{
	[PrimaryKey, NotNull    ] public Guid      RequestTypeID         { get; set; } // uniqueidentifier
	[Column,     NotNull    ] public string    Description           { get; set; } = null!; // varchar(256)
	/// <summary>
	/// Spelled CreateWebuserID with a lower-case u, and the FKWebUser association names it by this
	/// exact string in ThisKey, so renaming one without the other breaks the mapping.
	/// </summary>
	[Column,     NotNull    ] public Guid      CreateWebuserID       { get; set; } // uniqueidentifier
	[Column,     Nullable   ] public Guid?     ModifyWebUserID       { get; set; } // uniqueidentifier
	[Column,     NotNull    ] public DateTime  CreateDateUTC         { get; set; } // datetime2(7)
	[Column,     Nullable   ] public DateTime? ModifyDateUTC         { get; set; } // datetime2(7)
	[Column,     NotNull    ] public bool      Enabled               { get; set; } // bit
	/// <summary>
	/// Nullable like the icon, media and colour columns below, so a type can be stored with none of
	/// its display data.
	/// </summary>
	[Column,     Nullable   ] public string?   RequestTypeJSONURI    { get; set; } // varchar(256)
	[Column,     Nullable   ] public string?   IconSet               { get; set; } // varchar(32)
	[Column,     Nullable   ] public string?   IconName              { get; set; } // varchar(64)
	[Column,     Nullable   ] public Guid?     MediaID               { get; set; } // uniqueidentifier
	/// <summary>
	/// Joins to the QxColour entity's ColourID, so the navigation property takes that type's name
	/// rather than this column's.
	/// </summary>
	[Column,     Nullable   ] public Guid?     ColourID              { get; set; } // uniqueidentifier
	/// <summary>
	/// varchar(max), unlike the 256-character Description, so text longer than that fits only here.
	/// </summary>
	[Column,     Nullable   ] public string?   LongDescription       { get; set; } // varchar(max)

	#region Associations

	/// <summary>
	/// FK_ClientPortalRequestType_RequestType_BackReference
	/// </summary>
	[Association(ThisKey="RequestTypeID", OtherKey="RequestTypeID", CanBeNull=true)]
	public IEnumerable<ClientPortalRequestType> ClientPortalRequestTypes { get; set; } = null!;

	/// <summary>
	/// FK_ClientPortalUserRequestType_RequestType_BackReference
	/// </summary>
	[Association(ThisKey="RequestTypeID", OtherKey="RequestTypeID", CanBeNull=true)]
	public IEnumerable<ClientPortalUserRequestType> ClientPortalUserRequestTypes { get; set; } = null!;

	/// <summary>
	/// FK_RequestType_CreateWebuser
	/// </summary>
	[Association(ThisKey="CreateWebuserID", OtherKey="WebUserID", CanBeNull=false)]
	public WebUser FKWebUser { get; set; } = null!;

	/// <summary>
	/// FK_RequestType_Media
	/// </summary>
	[Association(ThisKey="MediaID", OtherKey="MediaID", CanBeNull=true)]
	public Media? Media { get; set; }

	/// <summary>
	/// FK_RequestType_Colour
	/// </summary>
	[Association(ThisKey="ColourID", OtherKey="ColourID", CanBeNull=true)]
	public QxColour? QxColour { get; set; }

	/// <summary>
	/// FK_Request_RequestType_BackReference
	/// </summary>
	[Association(ThisKey="RequestTypeID", OtherKey="RequestTypeID", CanBeNull=true)]
	public IEnumerable<Request> Requests { get; set; } = null!;

	/// <summary>
	/// FK_RequestTypeStatus_RequestType_BackReference
	/// </summary>
	[Association(ThisKey="RequestTypeID", OtherKey="RequestTypeID", CanBeNull=true)]
	public IEnumerable<RequestTypeStatus> RequestTypeStatuses { get; set; } = null!;

	/// <summary>
	/// FK_RequestType_ModifyWebuser
	/// </summary>
	[Association(ThisKey="ModifyWebUserID", OtherKey="WebUserID", CanBeNull=true)]
	public WebUser? WebUser { get; set; }

	/// <summary>
	/// FK_WebUserProfileRequestType_RequestType_BackReference
	/// </summary>
	[Association(ThisKey="RequestTypeID", OtherKey="RequestTypeID", CanBeNull=true)]
	public IEnumerable<WebUserProfileRequestType> WebUserProfileRequestTypes { get; set; } = null!;

	/// <summary>
	/// FK_WebUserRequestType_RequestType_BackReference
	/// </summary>
	[Association(ThisKey="RequestTypeID", OtherKey="RequestTypeID", CanBeNull=true)]
	public IEnumerable<WebUserRequestType> WebUserRequestTypes { get; set; } = null!;

	#endregion
}
