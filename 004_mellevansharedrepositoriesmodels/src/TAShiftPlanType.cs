/*
 * Maps a row of dbo.TAShiftPlanType for LinqToDB. TAShiftPlans collects the plans whose
 * ShiftPlanTypeID equals this row's key.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

/// <summary>
/// Target: Table 'TAShiftPlanType'
/// Driver: SqlServer
/// </summary>
[Table("TAShiftPlanType", Schema="dbo")]
public class TAShiftPlanType
{
	[PrimaryKey, NotNull]
	public Guid ShiftPlanTypeID { get; set; } // uniqueidentifier

	/// <summary>
	/// Unlike the group tables here, this Description may be null, and varchar(200) caps it at 200
	/// characters.
	/// </summary>
	[Column, Nullable]
	public string? Description { get; set; } // varchar(200)

	[Column, NotNull]
	public bool Enabled { get; set; } // bit

	#region Associations

	/// <summary>
	/// TAShiftPlan.FK_TAShiftPlan_TAShiftPlanType
	/// </summary>
	[Association(ThisKey="ShiftPlanTypeID", OtherKey="ShiftPlanTypeID", CanBeNull=true)]
	public IEnumerable<TAShiftPlan> TAShiftPlans { get; set; }

	#endregion
}
