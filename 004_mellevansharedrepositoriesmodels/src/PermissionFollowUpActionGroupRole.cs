/*
 * Maps the dbo.PermissionFollowUpActionGroupRole link table, where each row joins one
 * PermissionFollowUpActionGroup to one PermissionFollowUpActionRole through their GUIDs. Groups
 * and roles relate many-to-many only through these rows.
 */
using System;
using LinqToDB.Data;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table(Schema="dbo", Name="PermissionFollowUpActionGroupRole")]
public class PermissionFollowUpActionGroupRole
{
	/// <summary>
	/// The associations below are CanBeNull=false, so LinqToDB joins them as inner joins, and a row
	/// whose group or role ID has no match is excluded from such a query.
	/// </summary>
	[Column, NotNull    ] public Guid PermissionFollowUpActionGroupID { get; set; } // uniqueidentifier
	[Column, NotNull    ] public Guid PermissionFollowUpActionRoleID  { get; set; } // uniqueidentifier

	#region Associations

	/// <summary>
	/// FK_PermissionFollowUpActionGroupRole_PermissionFollowUpActionGroupID__PermissionFollowUpActionGroup_PermissionFollowUpActionGrou
	/// </summary>
	[Association(ThisKey="PermissionFollowUpActionGroupID", OtherKey="PermissionFollowUpActionGroupID", CanBeNull=false)]
	public PermissionFollowUpActionGroup? PermissionFollowUpActionGroup { get; set; }

	/// <summary>
	/// FK_PermissionFollowUpActionGroupRole_PermissionFollowUpActionRoleID__PermissionFollowUpActionRole_PermissionFollowUpActionRoleID
	/// </summary>
	[Association(ThisKey="PermissionFollowUpActionRoleID", OtherKey="PermissionFollowUpActionRoleID", CanBeNull=false)]
	public PermissionFollowUpActionRole? PermissionFollowUpActionRole { get; set; }

	#endregion
}
