/*
 * Maps dbo.RequestTypeStatus rows, each a status that belongs to exactly one RequestType through a
 * non-null RequestTypeID. A row carries flags describing the status and optional icon, media and
 * colour IDs. Requests point back at a status through RequestTypeStatusID, and the Requests
 * collection exposes them.
 */
using LinqToDB.Mapping;
using LinqToDB;
using System;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models;

[Table("RequestTypeStatus", Schema="dbo")]
public partial class RequestTypeStatus
{
	[PrimaryKey, NotNull    ] public Guid     RequestTypeStatusID  { get; set; } // uniqueidentifier
	[Column,     NotNull    ] public Guid     RequestTypeID        { get; set; } // uniqueidentifier
	[Column,     NotNull    ] public string   Description          { get; set; } = null!; // varchar(256)
	[Column,     NotNull    ] public bool     AvailableOnCreate    { get; set; } // bit
	/// <summary>
	/// IsInProgress, IsComplete and IsCancelled are independent bit columns, so this mapping does
	/// not stop a row from setting more than one of them.
	/// </summary>
	[Column,     NotNull    ] public bool     IsInProgress         { get; set; } // bit
	[Column,     NotNull    ] public bool     IsComplete           { get; set; } // bit
	[Column,     NotNull    ] public bool     IsCancelled          { get; set; } // bit
	[Column,     Nullable   ] public string?  IconSet              { get; set; } // varchar(32)
	[Column,     Nullable   ] public string?  IconName             { get; set; } // varchar(64)
	/// <summary>
	/// MediaID and ColourID are plain columns here with no association properties, unlike in
	/// RequestType, so queries must join them by hand.
	/// </summary>
	[Column,     Nullable   ] public Guid?    MediaID              { get; set; } // uniqueidentifier
	[Column,     Nullable   ] public Guid?    ColourID             { get; set; } // uniqueidentifier

	#region Associations

	/// <summary>
	/// FK_Request_RequestTypeStatus_BackReference
	/// </summary>
	[Association(ThisKey="RequestTypeStatusID", OtherKey="RequestTypeStatusID", CanBeNull=true)]
	public IEnumerable<Request> Requests { get; set; } = null!;

	/// <summary>
	/// FK_RequestTypeStatus_RequestType
	/// </summary>
	[Association(ThisKey="RequestTypeID", OtherKey="RequestTypeID", CanBeNull=false)]
	public RequestType RequestType { get; set; } = null!;

	#endregion
}
