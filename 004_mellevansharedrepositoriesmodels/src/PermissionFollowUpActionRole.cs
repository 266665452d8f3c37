/*
 * Maps dbo.PermissionFollowUpActionRole rows, each a GUID-keyed role name. The backreference
 * collection holds the link rows that tie the role to follow-up action groups.
 */
using System;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Data;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table(Schema="dbo", Name="PermissionFollowUpActionRole")]
public class PermissionFollowUpActionRole
{
	[PrimaryKey, NotNull] public Guid   PermissionFollowUpActionRoleID { get; set; } // uniqueidentifier
	/// <summary>
	/// char(6) is fixed-length, so names with fewer than six characters are read back with trailing
	/// spaces.
	/// </summary>
	[Column, NotNull    ] public string Name                           { get; set; } // char(6)

	#region Associations

	/// <summary>
	/// FK_PermissionFollowUpActionGroupRole_PermissionFollowUpActionRoleID__PermissionFollowUpActionRole_PermissionFollowUpActionRoleID backreference
	/// </summary>
	[Association(ThisKey="PermissionFollowUpActionRoleID", OtherKey="PermissionFollowUpActionRoleID", CanBeNull=true)]
	public IEnumerable<PermissionFollowUpActionGroupRole> PermissionFollowUpActionGroupRoles { get; set; }

	#endregion
}
