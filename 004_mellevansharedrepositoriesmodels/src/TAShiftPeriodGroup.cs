/*
 * Maps a row of dbo.TAShiftPeriodGroup for LinqToDB. Its TAShiftPlans navigation collects the
 * plans whose ShiftPeriodGroupID equals this row's key.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

/// <summary>
/// Target: Table 'TAShiftPeriodGroup'
/// Driver: SqlServer
/// </summary>
[Table("TAShiftPeriodGroup", Schema="dbo")]
public class TAShiftPeriodGroup
{
	[PrimaryKey, NotNull]
	public Guid ShiftPeriodGroupID { get; set; } // uniqueidentifier

	[Column, NotNull]
	public string Description { get; set; } = null!; // varchar(200)

	/// <summary>
	/// SQL Server datetime cannot hold DateTime's default value, so StartDate and EndDate must be
	/// set before an insert. No code in this class keeps EndDate after StartDate.
	/// </summary>
	[Column, NotNull]
	public DateTime StartDate { get; set; } // datetime

	[Column, NotNull]
	public DateTime EndDate { get; set; } // datetime

	[Column, NotNull]
	public bool Enabled { get; set; } // bit

	#region Associations

	/// <summary>
	/// TAShiftPlan.FK_TAShiftPlan_TAShiftPeriodGroup
	/// </summary>
	[Association(ThisKey="ShiftPeriodGroupID", OtherKey="ShiftPeriodGroupID", CanBeNull=true)]
	public IEnumerable<TAShiftPlan> TAShiftPlans { get; set; }

	#endregion
}
