/*
 * Maps dbo.PermissionAuditGroup rows: a named audit permission group whose GUID key links it to
 * its roles through PermissionAuditGroupRole and to WebUserPermission rows. As an IPermissionGroup
 * it can be handled through the same interface as the other permission group kinds.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Data;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models;

[Table(Schema="dbo", Name="PermissionAuditGroup")]
public class PermissionAuditGroup : IPermissionGroup
{
	[PrimaryKey, NotNull    ] public Guid    PermissionAuditGroupID { get; set; } // uniqueidentifier
	[Column, NotNull        ] public string  Name                   { get; set; } // varchar(50)
	/// <summary>
	/// The one nullable column; null is stored as SQL NULL, and text longer than 500 characters
	/// does not fit varchar(500).
	/// </summary>
	[Column,  Nullable      ] public string? Description            { get; set; } // varchar(500)

	#region Associations

	/// <summary>
	/// FK_PermissionAuditGroupRole_PermissionAuditGroupID__PermissionAuditGroup_PermissionAuditGroupID backreference
	/// </summary>
	[Association(ThisKey="PermissionAuditGroupID", OtherKey="PermissionAuditGroupID", CanBeNull=true)]
	public IEnumerable<PermissionAuditGroupRole> PermissionAuditGroupRoles { get; set; }

	/// <summary>
	/// FK_WebUserPermission_PermissionAuditGroupID__PermissionAuditGroup_PermissionAuditGroupID backreference
	/// </summary>
	[Association(ThisKey="PermissionAuditGroupID", OtherKey="PermissionAuditGroupID", CanBeNull=true)]
	public IEnumerable<WebUserPermission> WebUserPermissions { get; set; }

	#endregion
}
