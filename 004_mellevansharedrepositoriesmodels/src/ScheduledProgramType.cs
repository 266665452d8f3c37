/*
 * Maps dbo.ScheduledProgramType lookup rows: a description, an enabled bit and an optional depot,
 * with the ScheduledProgram rows of that type exposed as a back-reference collection.
 */
using LinqToDB.Mapping;
using LinqToDB;
using System;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models;

[Table("ScheduledProgramType", Schema="dbo")]
public partial class ScheduledProgramType
{
	[PrimaryKey, NotNull] public Guid   ScheduledProgramTypeID { get; set; } // uniqueidentifier
	[Column,     NotNull] public string ProgramTypeDescription { get; set; } = null!; // varchar(256)
	[Column,     NotNull] public bool   Enabled                { get; set; } // bit
	/// <summary>
	/// A null DepotID leaves AxDepot null, since the association joins on this column and is marked
	/// CanBeNull=true.
	/// </summary>
	[Column,     Nullable ] public Guid?  DepotID                { get; set; } // uniqueidentifier

	#region Associations

	/// <summary>
	/// FK_ScheduledProgramType_axDepot
	/// </summary>
	[Association(ThisKey="DepotID", OtherKey="DepotID", CanBeNull=true)]
	public AxDepot? AxDepot { get; set; }

	/// <summary>
	/// FK_ScheduledProgram_ScheduledProgramType_BackReference
	/// </summary>
	[Association(ThisKey="ScheduledProgramTypeID", OtherKey="ScheduledProgramTypeID", CanBeNull=true)]
	public IEnumerable<ScheduledProgram> ScheduledPrograms { get; set; } = null!;

	#endregion
}
