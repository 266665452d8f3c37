/*
 * Maps the dbo.PermissionCrmContactGroupRole link table, where each row pairs one
 * PermissionCrmContactGroup with one PermissionCrmContactRole by GUID. Several rows per group give
 * a group several roles, and several rows per role share that role across groups.
 */
using System;
using LinqToDB.Data;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table(Schema="dbo", Name="PermissionCrmContactGroupRole")]
public class PermissionCrmContactGroupRole
{
	/// <summary>
	/// Both associations are CanBeNull=false, so LinqToDB inner-joins them, and a row whose ID
	/// matches no group or role drops out of such a query.
	/// </summary>
	[Column, NotNull    ] public Guid PermissionCrmContactGroupID { get; set; } // uniqueidentifier
	[Column, NotNull    ] public Guid PermissionCrmContactRoleID  { get; set; } // uniqueidentifier

	#region Associations

	/// <summary>
	/// FK_PermissionCrmContactGroupRole_PermissionCrmContactGroupID__PermissionCrmContactGroup_PermissionCrmContactGroupID
	/// </summary>
	[Association(ThisKey="PermissionCrmContactGroupID", OtherKey="PermissionCrmContactGroupID", CanBeNull=false)]
	public PermissionCrmContactGroup? PermissionCrmContactGroup { get; set; }

	/// <summary>
	/// FK_PermissionCrmContactGroupRole_PermissionCrmContactRoleID__PermissionCrmContactRole_PermissionCrmContactRoleID
	/// </summary>
	[Association(ThisKey="PermissionCrmContactRoleID", OtherKey="PermissionCrmContactRoleID", CanBeNull=false)]
	public PermissionCrmContactRole? PermissionCrmContactRole { get; set; }

	#endregion
}
