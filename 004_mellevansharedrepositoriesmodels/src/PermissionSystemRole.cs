/*
 * Maps dbo.PermissionSystemRole rows, each a role name keyed by GUID. The backreference lists the
 * link rows attaching this role to system groups.
 */
using System;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Data;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table(Schema="dbo", Name="PermissionSystemRole")]
public class PermissionSystemRole
{
	[PrimaryKey, NotNull] public Guid   PermissionSystemRoleID { get; set; } // uniqueidentifier
	/// <summary>
	/// char(6) is fixed-length, so names shorter than six characters are returned padded with
	/// trailing spaces.
	/// </summary>
	[Column, NotNull    ] public string Name                   { get; set; } // char(6)

	#region Associations

	/// <summary>
	/// FK_PermissionSystemGroupRole_PermissionSystemRoleID__PermissionSystemRole_PermissionSystemRoleID backreference
	/// </summary>
	[Association(ThisKey="PermissionSystemRoleID", OtherKey="PermissionSystemRoleID", CanBeNull=true)]
	public IEnumerable<PermissionSystemGroupRole> PermissionSystemGroupRoles { get; set; }

	#endregion
}
