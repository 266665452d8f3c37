/*
 * Maps dbo.PermissionCrmContactRole rows, each a role name keyed by a GUID. The backreference
 * lists the link rows that connect the role to CRM contact groups.
 */
using System;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Data;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table(Schema="dbo", Name="PermissionCrmContactRole")]
public class PermissionCrmContactRole
{
	[PrimaryKey, NotNull] public Guid   PermissionCrmContactRoleID { get; set; } // uniqueidentifier
	/// <summary>
	/// char(6) is fixed-length, so a name shorter than six characters is returned padded with
	/// trailing spaces.
	/// </summary>
	[Column, NotNull    ] public string Name                       { get; set; } // char(6)

	#region Associations

	/// <summary>
	/// FK_PermissionCrmContactGroupRole_PermissionCrmContactRoleID__PermissionCrmContactRole_PermissionCrmContactRoleID backreference
	/// </summary>
	[Association(ThisKey="PermissionCrmContactRoleID", OtherKey="PermissionCrmContactRoleID", CanBeNull=true)]
	public IEnumerable<PermissionCrmContactGroupRole> PermissionCrmContactGroupRoles { get; set; }

	#endregion
}
