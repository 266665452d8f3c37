/*
 * Maps the dbo.PermissionIoTGroupRole link table, where each row pairs one PermissionIoTGroup with
 * one PermissionIoTRole by GUID. This gives the many-to-many link between IoT groups and roles.
 */
using System;
using LinqToDB.Data;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table(Schema="dbo", Name="PermissionIoTGroupRole")]
public class PermissionIoTGroupRole
{
	/// <summary>
	/// Both associations are CanBeNull=false, so LinqToDB inner-joins them, and an unmatched ID
	/// removes the row from such a query.
	/// </summary>
	[Column, NotNull    ] public Guid PermissionIoTGroupID { get; set; } // uniqueidentifier
	[Column, NotNull    ] public Guid PermissionIoTRoleID  { get; set; } // uniqueidentifier

	#region Associations

	/// <summary>
	/// FK_PermissionIoTGroupRole_PermissionIoTGroupID__PermissionIoTGroup_PermissionIoTGroupID
	/// </summary>
	[Association(ThisKey="PermissionIoTGroupID", OtherKey="PermissionIoTGroupID", CanBeNull=false)]
	public PermissionIoTGroup? PermissionIoTGroup { get; set; }

	/// <summary>
	/// FK_PermissionIoTGroupRole_PermissionIoTRoleID__PermissionIoTRole_PermissionIoTRoleID
	/// </summary>
	[Association(ThisKey="PermissionIoTRoleID", OtherKey="PermissionIoTRoleID", CanBeNull=false)]
	public PermissionIoTRole? PermissionIoTRole { get; set; }

	#endregion
}
