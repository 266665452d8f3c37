/*
 * Maps dbo.PermissionAssetRole rows, each a role name keyed by a GUID. The backreference lists the
 * link rows that attach this role to asset groups.
 */
using System;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Data;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table(Schema="dbo", Name="PermissionAssetRole")]
public class PermissionAssetRole
{
	[PrimaryKey, NotNull] public Guid   PermissionAssetRoleID { get; set; } // uniqueidentifier
	/// <summary>
	/// char(6) is fixed-length, so a shorter name comes back padded with trailing spaces.
	/// </summary>
	[Column, NotNull    ] public string Name                  { get; set; } // char(6)

	#region Associations

	/// <summary>
	/// FK_PermissionAssetGroupRole_PermissionAssetRoleID__PermissionAssetRole_PermissionAssetRoleID backreference
	/// </summary>
	[Association(ThisKey="PermissionAssetRoleID", OtherKey="PermissionAssetRoleID", CanBeNull=true)]
	public IEnumerable<PermissionAssetGroupRole> PermissionAssetGroupRoles { get; set; }

	#endregion
}
