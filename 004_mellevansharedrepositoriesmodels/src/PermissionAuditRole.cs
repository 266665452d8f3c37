/*
 * Maps dbo.PermissionAuditRole rows, a GUID-keyed role name. The backreference collects the link
 * rows that tie this role to audit groups.
 */
using System;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Data;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table(Schema="dbo", Name="PermissionAuditRole")]
public class PermissionAuditRole
{
	[PrimaryKey, NotNull] public Guid   PermissionAuditRoleID { get; set; } // uniqueidentifier
	/// <summary>
	/// char(6) is fixed-length, so names shorter than six characters come back padded with trailing
	/// spaces.
	/// </summary>
	[Column, NotNull    ] public string Name                  { get; set; } // char(6)

	#region Associations

	/// <summary>
	/// FK_PermissionAuditGroupRole_PermissionAuditRoleID__PermissionAuditRole_PermissionAuditRoleID backreference
	/// </summary>
	[Association(ThisKey="PermissionAuditRoleID", OtherKey="PermissionAuditRoleID", CanBeNull=true)]
	public IEnumerable<PermissionAuditGroupRole> PermissionAuditGroupRoles { get; set; }

	#endregion
}
