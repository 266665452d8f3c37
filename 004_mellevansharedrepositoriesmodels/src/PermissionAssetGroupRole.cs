/*
 * Maps the dbo.PermissionAssetGroupRole link table, where each row pairs one PermissionAssetGroup
 * with one PermissionAssetRole by their GUIDs. These pairs give the many-to-many link between
 * asset groups and asset roles.
 */
using System;
using LinqToDB.Data;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table(Schema="dbo", Name="PermissionAssetGroupRole")]
public class PermissionAssetGroupRole
{
	/// <summary>
	/// Both associations below are CanBeNull=false, so LinqToDB joins them as inner joins, and a
	/// row whose ID matches no group or role drops out of such a query.
	/// </summary>
	[Column, NotNull    ] public Guid PermissionAssetGroupID { get; set; } // uniqueidentifier
	[Column, NotNull    ] public Guid PermissionAssetRoleID  { get; set; } // uniqueidentifier

	#region Associations

	/// <summary>
	/// FK_PermissionAssetGroupRole_PermissionAssetGroupID__PermissionAssetGroup_PermissionAssetGroupID
	/// </summary>
	[Association(ThisKey="PermissionAssetGroupID", OtherKey="PermissionAssetGroupID", CanBeNull=false)]
	public PermissionAssetGroup? PermissionAssetGroup { get; set; }

	/// <summary>
	/// FK_PermissionAssetGroupRole_PermissionAssetRoleID__PermissionAssetRole_PermissionAssetRoleID
	/// </summary>
	[Association(ThisKey="PermissionAssetRoleID", OtherKey="PermissionAssetRoleID", CanBeNull=false)]
	public PermissionAssetRole? PermissionAssetRole { get; set; }

	#endregion
}
