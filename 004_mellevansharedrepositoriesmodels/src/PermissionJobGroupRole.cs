/*
 * Maps the dbo.PermissionJobGroupRole link table, where each row pairs one PermissionJobGroup with
 * one PermissionJobRole by GUID. This gives the many-to-many link between job groups and roles.
 */
using System;
using LinqToDB.Data;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table(Schema="dbo", Name="PermissionJobGroupRole")]
public class PermissionJobGroupRole
{
	/// <summary>
	/// Both associations are CanBeNull=false, so LinqToDB uses inner joins, and a row with an
	/// unmatched ID is dropped from such a query.
	/// </summary>
	[Column, NotNull    ] public Guid PermissionJobGroupID { get; set; } // uniqueidentifier
	[Column, NotNull    ] public Guid PermissionJobRoleID  { get; set; } // uniqueidentifier

	#region Associations

	/// <summary>
	/// FK__PermissionJobGroupRole_PermissionJobGroupID__PermissionJobGroup_PermissionJobGroupID
	/// </summary>
	[Association(ThisKey="PermissionJobGroupID", OtherKey="PermissionJobGroupID", CanBeNull=false)]
	public PermissionJobGroup? PermissionJobGroup { get; set; }

	/// <summary>
	/// FK__PermissionJobGroupRole_PermissionJobRoleID__PermissionJobRole_PermissionJobRoleID
	/// </summary>
	[Association(ThisKey="PermissionJobRoleID", OtherKey="PermissionJobRoleID", CanBeNull=false)]
	public PermissionJobRole? PermissionJobRole { get; set; }

	#endregion
}
