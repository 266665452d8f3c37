/*
 * Maps dbo.PermissionJobRole rows, a GUID-keyed role name. The backreference lists the link rows
 * tying this role to job groups.
 */
using System;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Data;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table(Schema="dbo", Name="PermissionJobRole")]
public class PermissionJobRole
{
	[PrimaryKey, NotNull] public Guid   PermissionJobRoleID { get; set; } // uniqueidentifier
	/// <summary>
	/// char(6) is fixed-length, so a shorter name comes back padded with trailing spaces.
	/// </summary>
	[Column, NotNull    ] public string Name                { get; set; } // char(6)

	#region Associations

	/// <summary>
	/// FK__PermissionJobGroupRole_PermissionJobRoleID__PermissionJobRole_PermissionJobRoleID backreference
	/// </summary>
	[Association(ThisKey="PermissionJobRoleID", OtherKey="PermissionJobRoleID", CanBeNull=true)]
	public IEnumerable<PermissionJobGroupRole> PermissionJobGroupRoles { get; set; }

	#endregion
}
