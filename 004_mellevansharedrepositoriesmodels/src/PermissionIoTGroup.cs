/*
 * Maps dbo.PermissionIoTGroup rows: a named IoT permission group whose GUID key links it to roles
 * through PermissionIoTGroupRole and to WebUserPermission rows. As an IPermissionGroup it shares
 * one interface with the other permission group kinds.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Data;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models;

[Table(Schema="dbo", Name="PermissionIoTGroup")]
public class PermissionIoTGroup : IPermissionGroup
{
	[PrimaryKey, NotNull    ] public Guid    PermissionIoTGroupID { get; set; } // uniqueidentifier
	[Column, NotNull        ] public string  Name                 { get; set; } // varchar(50)
	/// <summary>
	/// The only nullable column; a null is stored as SQL NULL, and text longer than 500 characters
	/// does not fit.
	/// </summary>
	[Column,  Nullable      ] public string? Description          { get; set; } // varchar(500)

	#region Associations

	/// <summary>
	/// FK_PermissionIoTGroupRole_PermissionIoTGroupID__PermissionIoTGroup_PermissionIoTGroupID backreference
	/// </summary>
	[Association(ThisKey="PermissionIoTGroupID", OtherKey="PermissionIoTGroupID", CanBeNull=true)]
	public IEnumerable<PermissionIoTGroupRole> PermissionIoTGroupRoles { get; set; }

	/// <summary>
	/// FK_WebUserPermission_PermissionIoTGroupID__PermissionIoTGroup_PermissionIoTGroupID backreference
	/// </summary>
	[Association(ThisKey="PermissionIoTGroupID", OtherKey="PermissionIoTGroupID", CanBeNull=true)]
	public IEnumerable<WebUserPermission> WebUserPermissions { get; set; }

	#endregion
}
