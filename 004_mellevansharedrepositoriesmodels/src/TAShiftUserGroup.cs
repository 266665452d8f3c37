/*
 * Maps a row of dbo.TAShiftUserGroup for LinqToDB. Its collections join on ShiftUserGroupID to
 * membership rows in TAShiftUserToShiftUserGroup and to TAShiftUserPlanGroup rows, which
 * TAShiftPlanGroup also reaches.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

/// <summary>
/// Target: Table 'TAShiftUserGroup'
/// Driver: SqlServer
/// </summary>
[Table("TAShiftUserGroup", Schema="dbo")]
public class TAShiftUserGroup
{
	[PrimaryKey, NotNull]
	public Guid ShiftUserGroupID { get; set; } // uniqueidentifier

	/// <summary>
	/// Description is required. The null! initializer only silences nullable warnings, so a new
	/// instance still holds null until it is set, and inserting it then fails the NOT NULL column.
	/// </summary>
	[Column, NotNull]
	public string Description { get; set; } = null!; // varchar(200)

	[Column, NotNull]
	public bool Enabled { get; set; } // bit

	#region Associations

	/// <summary>
	/// TAShiftUserPlanGroup.FK_TAShiftUserPlanGroup_TAShiftUserGroup
	/// </summary>
	[Association(ThisKey="ShiftUserGroupID", OtherKey="ShiftUserGroupID", CanBeNull=true)]
	public IEnumerable<TAShiftUserPlanGroup> TAShiftUserPlanGroups { get; set; }

	/// <summary>
	/// TAShiftUserToShiftUserGroup.FK_TAShiftUserToShiftUserGroup_TAShiftUserGroup
	/// </summary>
	[Association(ThisKey="ShiftUserGroupID", OtherKey="ShiftUserGroupID", CanBeNull=true)]
	public IEnumerable<TAShiftUserToShiftUserGroup> TAShiftUserToShiftUserGroups { get; set; }

	#endregion
}
