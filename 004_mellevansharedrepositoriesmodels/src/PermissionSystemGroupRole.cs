/*
 * Maps the dbo.PermissionSystemGroupRole link table, where each row pairs one
 * PermissionSystemGroup with one PermissionSystemRole by GUID. These rows give the many-to-many
 * link between system groups and roles.
 */
using System;
using LinqToDB.Data;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table(Schema="dbo", Name="PermissionSystemGroupRole")]
public class PermissionSystemGroupRole
{
	/// <summary>
	/// The associations below are CanBeNull=false, so LinqToDB joins them as inner joins, and a row
	/// whose ID matches no group or role drops out of such a query.
	/// </summary>
	[Column, NotNull    ] public Guid PermissionSystemGroupID { get; set; } // uniqueidentifier
	[Column, NotNull    ] public Guid PermissionSystemRoleID  { get; set; } // uniqueidentifier

	#region Associations

	/// <summary>
	/// FK_PermissionSystemGroupRole_PermissionSystemGroupID__PermissionSystemGroup_PermissionSystemGroupID
	/// </summary>
	[Association(ThisKey="PermissionSystemGroupID", OtherKey="PermissionSystemGroupID", CanBeNull=false)]
	public PermissionSystemGroup? PermissionSystemGroup { get; set; }

	/// <summary>
	/// FK_PermissionSystemGroupRole_PermissionSystemRoleID__PermissionSystemRole_PermissionSystemRoleID
	/// </summary>
	[Association(ThisKey="PermissionSystemRoleID", OtherKey="PermissionSystemRoleID", CanBeNull=false)]
	public PermissionSystemRole? PermissionSystemRole { get; set; }

	#endregion
}
