using System;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

/// <summary>
/// Target: Table 'TAShiftUserBand'
/// Driver: SqlServer
/// </summary>
[Table("TAShiftUserBand", Schema="dbo")]
public class TAShiftUserBand
{
	/// <summary>
	/// Composite key of ShiftUserID then BandID, so a user can hold each band at most once.
	/// </summary>
	[PrimaryKey(1), NotNull]
	public Guid ShiftUserID { get; set; } // uniqueidentifier

	[PrimaryKey(2), NotNull]
	public Guid BandID { get; set; } // uniqueidentifier

	#region Associations

	/// <summary>
	/// FK_TAShiftUserBand_TABand
	/// </summary>
	[Association(ThisKey="BandID", OtherKey="BandID", CanBeNull=false)]
	public TABand TABand { get; set; } = null!;

	/// <summary>
	/// FK_TAShiftUserBand_TAShiftUser
	/// </summary>
	[Association(ThisKey="ShiftUserID", OtherKey="ShiftUserID", CanBeNull=false)]
	public TAShiftUser TAShiftUser { get; set; } = null!;

	#endregion
}
