/*
 * Maps dbo.ScheduledProgram rows, each a program of one required ScheduledProgramType and
 * optionally one AxDepot, with a description and server UTC create and modify times. ScheduledUnit
 * and ScheduledUnitTemplate rows point back by ScheduledProgramID and appear as the two
 * collections.
 */
using LinqToDB.Mapping;
using LinqToDB;
using System;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models;

[Table("ScheduledProgram", Schema="dbo")]
public partial class ScheduledProgram
{
	[PrimaryKey, NotNull    ] public Guid      ScheduledProgramID      { get; set; } // uniqueidentifier
	[Column,     NotNull    ] public Guid      ScheduledProgramTypeID  { get; set; } // uniqueidentifier
	[Column,     NotNull    ] public string    ProgramDescription      { get; set; } = null!; // varchar(1024)
	/// <summary>
	/// Non-nullable, so every row has a create time, while the modified time stays null until it is
	/// set.
	/// </summary>
	[Column,     NotNull    ] public DateTime  ServerCreateDateUTC     { get; set; } // datetime2(7)
	[Column,     Nullable   ] public DateTime? ServerModifiedDateUTC   { get; set; } // datetime2(7)
	/// <summary>
	/// DepotID is nullable here and on ScheduledProgramType, and nothing in this mapping requires a
	/// program's depot to match its type's depot.
	/// </summary>
	[Column,     Nullable   ] public Guid?     DepotID                 { get; set; } // uniqueidentifier

	#region Associations

	/// <summary>
	/// FK_ScheduledProgram_axDepot
	/// </summary>
	[Association(ThisKey="DepotID", OtherKey="DepotID", CanBeNull=true)]
	public AxDepot? AxDepot { get; set; }

	/// <summary>
	/// FK_ScheduledProgram_ScheduledProgramType
	/// </summary>
	[Association(ThisKey="ScheduledProgramTypeID", OtherKey="ScheduledProgramTypeID", CanBeNull=false)]
	public ScheduledProgramType ScheduledProgramType { get; set; } = null!;

	/// <summary>
	/// FK_ScheduledUnit_ScheduledJob_BackReference
	/// </summary>
	[Association(ThisKey="ScheduledProgramID", OtherKey="ScheduledProgramID", CanBeNull=true)]
	public IEnumerable<ScheduledUnit> ScheduledUnits { get; set; } = null!;

	/// <summary>
	/// FK_ScheduledUnitTemplate_ScheduledProgram_BackReference
	/// </summary>
	[Association(ThisKey="ScheduledProgramID", OtherKey="ScheduledProgramID", CanBeNull=true)]
	public IEnumerable<ScheduledUnitTemplate> ScheduledUnitTemplates { get; set; } = null!;

	#endregion
}
