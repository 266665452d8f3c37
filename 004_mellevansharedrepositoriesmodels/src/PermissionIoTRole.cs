/*
 * Maps dbo.PermissionIoTRole rows, a role name keyed by GUID. The backreference lists the link
 * rows attaching it to IoT groups.
 */
using System;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Data;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table(Schema="dbo", Name="PermissionIoTRole")]
public class PermissionIoTRole
{
	[PrimaryKey, NotNull] public Guid   PermissionIoTRoleID { get; set; } // uniqueidentifier
	/// <summary>
	/// char(6) is fixed-length, so shorter names are returned padded with trailing spaces.
	/// </summary>
	[Column, NotNull    ] public string Name                { get; set; } // char(6)

	#region Associations

	/// <summary>
	/// FK_PermissionIoTGroupRole_PermissionIoTRoleID__PermissionIoTRole_PermissionIoTRoleID backreference
	/// </summary>
	[Association(ThisKey="PermissionIoTRoleID", OtherKey="PermissionIoTRoleID", CanBeNull=true)]
	public IEnumerable<PermissionIoTGroupRole> PermissionIoTGroupRoles { get; set; }

	#endregion
}
