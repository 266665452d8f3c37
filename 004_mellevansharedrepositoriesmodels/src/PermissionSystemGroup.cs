/*
 * Maps dbo.PermissionSystemGroup rows: a named system permission group. Its GUID key links it to
 * roles through PermissionSystemGroupRole and to WebUserPermission rows. Implementing
 * IPermissionGroup lets it be handled through one interface with the other permission group kinds.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Data;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models;

[Table(Schema="dbo", Name="PermissionSystemGroup")]
public class PermissionSystemGroup : IPermissionGroup
{
	[PrimaryKey, NotNull    ] public Guid    PermissionSystemGroupID { get; set; } // uniqueidentifier
	[Column, NotNull        ] public string  Name                    { get; set; } // varchar(50)
	/// <summary>
	/// The only nullable column; null is stored as SQL NULL, and text longer than 500 characters
	/// does not fit.
	/// </summary>
	[Column,  Nullable      ] public string? Description             { get; set; } // varchar(500)

	#region Associations

	/// <summary>
	/// FK_PermissionSystemGroupRole_PermissionSystemGroupID__PermissionSystemGroup_PermissionSystemGroupID backreference
	/// </summary>
	[Association(ThisKey="PermissionSystemGroupID", OtherKey="PermissionSystemGroupID", CanBeNull=true)]
	public IEnumerable<PermissionSystemGroupRole> PermissionSystemGroupRoles { get; set; }

	/// <summary>
	/// FK_WebUserPermission_PermissionSystemGroupID__PermissionSystemGroup_PermissionSystemGroupID backreference
	/// </summary>
	[Association(ThisKey="PermissionSystemGroupID", OtherKey="PermissionSystemGroupID", CanBeNull=true)]
	public IEnumerable<WebUserPermission> WebUserPermissions { get; set; }

	#endregion
}
