/*
 * Maps the dbo.PermissionAuditGroupRole link table, where each row joins one PermissionAuditGroup
 * to one PermissionAuditRole by their GUIDs. These rows form the many-to-many link between audit
 * groups and roles.
 */
using System;
using LinqToDB.Data;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table(Schema="dbo", Name="PermissionAuditGroupRole")]
public class PermissionAuditGroupRole
{
	/// <summary>
	/// The associations below are CanBeNull=false, so LinqToDB uses inner joins, and a row with no
	/// matching group or role is left out of such a query.
	/// </summary>
	[Column, NotNull    ] public Guid PermissionAuditGroupID { get; set; } // uniqueidentifier
	[Column, NotNull    ] public Guid PermissionAuditRoleID  { get; set; } // uniqueidentifier

	#region Associations

	/// <summary>
	/// FK_PermissionAuditGroupRole_PermissionAuditGroupID__PermissionAuditGroup_PermissionAuditGroupID
	/// </summary>
	[Association(ThisKey="PermissionAuditGroupID", OtherKey="PermissionAuditGroupID", CanBeNull=false)]
	public PermissionAuditGroup? PermissionAuditGroup { get; set; }

	/// <summary>
	/// FK_PermissionAuditGroupRole_PermissionAuditRoleID__PermissionAuditRole_PermissionAuditRoleID
	/// </summary>
	[Association(ThisKey="PermissionAuditRoleID", OtherKey="PermissionAuditRoleID", CanBeNull=false)]
	public PermissionAuditRole? PermissionAuditRole { get; set; }

	#endregion
}
