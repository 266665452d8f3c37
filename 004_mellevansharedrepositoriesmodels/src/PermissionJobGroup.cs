/*
 * Maps dbo.PermissionJobGroup rows: a named job permission group whose GUID key links it to roles
 * through PermissionJobGroupRole and to WebUserPermission rows. Implementing IPermissionGroup lets
 * it be handled alongside the other group kinds.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Data;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models;

[Table(Schema="dbo", Name="PermissionJobGroup")]
public class PermissionJobGroup : IPermissionGroup
{
	[PrimaryKey, NotNull    ] public Guid    PermissionJobGroupID { get; set; } // uniqueidentifier
	[Column, NotNull        ] public string  Name                 { get; set; } // varchar(50)
	/// <summary>
	/// Nullable, unlike Name; null is stored as SQL NULL, and text longer than 500 characters does
	/// not fit.
	/// </summary>
	[Column,  Nullable      ] public string? Description          { get; set; } // varchar(500)

	#region Associations

	/// <summary>
	/// FK__PermissionJobGroupRole_PermissionJobGroupID__PermissionJobGroup_PermissionJobGroupID backreference
	/// </summary>
	[Association(ThisKey="PermissionJobGroupID", OtherKey="PermissionJobGroupID", CanBeNull=true)]
	public IEnumerable<PermissionJobGroupRole> PermissionJobGroupRoles { get; set; }

	/// <summary>
	/// FK_WebUserPermission_PermissionJobGroupID__PermissionJobGroup_PermissionJobGroupID backreference
	/// </summary>
	[Association(ThisKey="PermissionJobGroupID", OtherKey="PermissionJobGroupID", CanBeNull=true)]
	public IEnumerable<WebUserPermission> WebUserPermissions { get; set; }

	#endregion
}
