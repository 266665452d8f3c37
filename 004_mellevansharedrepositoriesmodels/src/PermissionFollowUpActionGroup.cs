/*
 * Maps dbo.PermissionFollowUpActionGroup rows: a named follow-up action permission group. Its GUID
 * key is what PermissionFollowUpActionGroupRole rows use to attach roles, and what
 * WebUserPermission rows use to refer to the group. Implementing IPermissionGroup lets callers
 * treat it through the same interface as the other permission group tables.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Data;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models;

[Table(Schema="dbo", Name="PermissionFollowUpActionGroup")]
public class PermissionFollowUpActionGroup : IPermissionGroup
{
	[PrimaryKey, NotNull    ] public Guid    PermissionFollowUpActionGroupID { get; set; } // uniqueidentifier
	[Column, NotNull        ] public string  Name                            { get; set; } // varchar(50)
	/// <summary>
	/// The only nullable column; null is stored as SQL NULL, and text longer than 500 characters
	/// does not fit varchar(500).
	/// </summary>
	[Column,  Nullable      ] public string? Description                     { get; set; } // varchar(500)

	#region Associations

	/// <summary>
	/// FK_PermissionFollowUpActionGroupRole_PermissionFollowUpActionGroupID__PermissionFollowUpActionGroup_PermissionFollowUpActionGrou backreference
	/// </summary>
	[Association(ThisKey="PermissionFollowUpActionGroupID", OtherKey="PermissionFollowUpActionGroupID", CanBeNull=true)]
	public IEnumerable<PermissionFollowUpActionGroupRole> PermissionFollowUpActionGroupRoles { get; set; }

	/// <summary>
	/// FK_WebUserPermission_PermissionFollowUpActionGroupID__PermissionFollowUpActionGroup_PermissionFollowUpActionGroupID backreference
	/// </summary>
	[Association(ThisKey="PermissionFollowUpActionGroupID", OtherKey="PermissionFollowUpActionGroupID", CanBeNull=true)]
	public IEnumerable<WebUserPermission> WebUserPermissions { get; set; }

	#endregion
}
