/*
 * Maps dbo.PermissionCrmContactGroup rows: a named CRM contact permission group. Its GUID key is
 * matched by PermissionCrmContactGroupRole, which attaches roles, and by WebUserPermission rows
 * that refer to the group. Implementing IPermissionGroup lets it be handled through one interface
 * with the other group kinds.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Data;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models;

[Table(Schema="dbo", Name="PermissionCrmContactGroup")]
public class PermissionCrmContactGroup : IPermissionGroup
{
	[PrimaryKey, NotNull    ] public Guid    PermissionCrmContactGroupID { get; set; } // uniqueidentifier
	[Column, NotNull        ] public string  Name                        { get; set; } // varchar(50)
	/// <summary>
	/// Nullable, unlike Name; a null is stored as SQL NULL, and text longer than 500 characters
	/// does not fit the column.
	/// </summary>
	[Column,  Nullable      ] public string? Description                 { get; set; } // varchar(500)

	#region Associations

	/// <summary>
	/// FK_PermissionCrmContactGroupRole_PermissionCrmContactGroupID__PermissionCrmContactGroup_PermissionCrmContactGroupID backreference
	/// </summary>
	[Association(ThisKey="PermissionCrmContactGroupID", OtherKey="PermissionCrmContactGroupID", CanBeNull=true)]
	public IEnumerable<PermissionCrmContactGroupRole> PermissionCrmContactGroupRoles { get; set; }

	/// <summary>
	/// FK_WebUserPermission_PermissionCrmContactGroupID__PermissionCrmContactGroup_PermissionCrmContactGroupID backreference
	/// </summary>
	[Association(ThisKey="PermissionCrmContactGroupID", OtherKey="PermissionCrmContactGroupID", CanBeNull=true)]
	public IEnumerable<WebUserPermission> WebUserPermissions { get; set; }

	#endregion
}
