/*
 * Maps a row of dbo.TAShiftPlanGroup for LinqToDB. On ShiftPlanGroupID it links to plans through
 * TAShiftPlans and to TAShiftUserPlanGroup rows through TAShiftUserPlanGroups.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

/// <summary>
/// Target: Table 'TAShiftPlanGroup'
/// Driver: SqlServer
/// </summary>
[Table("TAShiftPlanGroup", Schema="dbo")]
public class TAShiftPlanGroup
{
	/// <summary>
	/// Both collections join their child rows on this key. They stay null on a new instance until
	/// LinqToDB loads them or code assigns them.
	/// </summary>
	[PrimaryKey, NotNull]
	public Guid ShiftPlanGroupID { get; set; } // uniqueidentifier

	[Column, NotNull]
	public string Description { get; set; } = null!; // varchar(200)

	[Column, NotNull]
	public bool Enabled { get; set; } // bit

	#region Associations

	/// <summary>
	/// TAShiftPlan.FK_TAShiftPlan_TAShiftPlanGroup
	/// </summary>
	[Association(ThisKey="ShiftPlanGroupID", OtherKey="ShiftPlanGroupID", CanBeNull=true)]
	public IEnumerable<TAShiftPlan> TAShiftPlans { get; set; }

	/// <summary>
	/// TAShiftUserPlanGroup.FK_TAShiftUserPlanGroup_TAShiftPlanGroup
	/// </summary>
	[Association(ThisKey="ShiftPlanGroupID", OtherKey="ShiftPlanGroupID", CanBeNull=true)]
	public IEnumerable<TAShiftUserPlanGroup> TAShiftUserPlanGroups { get; set; }

	#endregion
}
