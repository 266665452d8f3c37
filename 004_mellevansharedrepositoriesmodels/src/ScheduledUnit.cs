/*
 * Maps dbo.ScheduledUnit rows through LinqToDB attributes. A unit has a description, start and due
 * dates, optional started and completed dates, and optional signature data. It has optional links
 * to a team, a PDAUser, a template and a template assignment, and two required links, to a program
 * and a unit type. ScheduledWorks gathers every ScheduledWork whose ScheduledUnitID matches this
 * key. That collection and each single-row association stay null until a query loads them.
 */
using System;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("ScheduledUnit", Schema="dbo")]
	public class ScheduledUnit
	{
		[PrimaryKey, NotNull ] public Guid      ScheduledUnitID             { get; set; } // uniqueidentifier
		[Column,     NotNull ] public string    UnitDescription             { get; set; } // varchar(255)
		/// <summary>
		/// TeamID feeds the FKTeam association, while OldTeamID below feeds the property named
		/// Team, so Team does not navigate to the team held in TeamID.
		/// </summary>
		[Column,     Nullable] public Guid?     TeamID                      { get; set; } // uniqueidentifier
		[Column,     Nullable] public string?   PDAUserID                   { get; set; } // varchar(255)
		[Column,     Nullable] public Guid?     OldTeamID                   { get; set; } // uniqueidentifier
		[Column,     NotNull ] public DateTime         StartDueDate                { get; set; } // datetime2(7)
		[Column,     NotNull ] public DateTime         DueDate                     { get; set; } // datetime2(7)
		[Column,     Nullable] public DateTime?        StartedDate                 { get; set; } // datetime2(7)
		[Column,     Nullable] public DateTime?        CompletedDate               { get; set; } // datetime2(7)
		/// <summary>
		/// Both template links are nullable and their associations are CanBeNull=true, so LinqToDB
		/// navigates to them with outer joins and units without a template still come back.
		/// </summary>
		[Column,     Nullable] public Guid?     ScheduledUnitTemplateID     { get; set; } // uniqueidentifier
		[Column,     Nullable] public Guid?     ScheduledTemplateAssignedID { get; set; } // uniqueidentifier
		/// <summary>
		/// ScheduledProgramID and ScheduledUnitTypeID are non-nullable and their associations are
		/// CanBeNull=false, so navigation to either uses an inner join.
		/// </summary>
		[Column,     NotNull ] public Guid      ScheduledProgramID          { get; set; } // uniqueidentifier
		[Column,     NotNull ] public Guid      ScheduledUnitTypeID         { get; set; } // uniqueidentifier
		/// <summary>
		/// ServerCreateDateUTC is required while ServerModifiedDateUTC may be null. No column in
		/// this class is skipped on insert or update.
		/// </summary>
		[Column,     NotNull ] public DateTime         ServerCreateDateUTC         { get; set; } // datetime2(7)
		[Column,     Nullable] public DateTime?        ServerModifiedDateUTC       { get; set; } // datetime2(7)
		/// <summary>
		/// Each signature column is nullable on its own, and nothing in the mapping requires them
		/// to be set together.
		/// </summary>
		[Column,     Nullable] public string?   SignatureBlobURI            { get; set; } // varchar(255)
		[Column,     Nullable] public string?   SignatureName               { get; set; } // varchar(255)
		[Column,     Nullable] public DateTime? SignatureDateTime            { get; set; } // datetime2(7)
		[Column,     Nullable] public DateTime? BlobUploadCompleteDateTime   { get; set; } // datetime2(7)

		#region Associations

		/// <summary>
		/// FK_ScheduledUnit_Team
		/// </summary>
		[Association(ThisKey="TeamID", OtherKey="TeamID", CanBeNull=true)]
		public Team? FKTeam { get; set; }

		/// <summary>
		/// FK_ScheduledUnit_PDAUser
		/// </summary>
		[Association(ThisKey="PDAUserID", OtherKey="PDAUserID", CanBeNull=true)]
		public PDAUser? PDAUser { get; set; }

		/// <summary>
		/// FK_ScheduledUnit_ScheduledProgram
		/// </summary>
		[Association(ThisKey="ScheduledProgramID", OtherKey="ScheduledProgramID", CanBeNull=false)]
		public ScheduledProgram? ScheduledProgram { get; set; }

		/// <summary>
		/// FK_ScheduledUnit_ScheduledTemplateAssigned
		/// </summary>
		[Association(ThisKey="ScheduledTemplateAssignedID", OtherKey="ScheduledTemplateAssignedID", CanBeNull=true)]
		public ScheduledTemplateAssigned? ScheduledTemplateAssigned { get; set; }

		/// <summary>
		/// FK_ScheduledUnit_ScheduledUnitTemplate
		/// </summary>
		[Association(ThisKey="ScheduledUnitTemplateID", OtherKey="ScheduledUnitTemplateID", CanBeNull=true)]
		public ScheduledUnitTemplate? ScheduledUnitTemplate { get; set; }

		/// <summary>
		/// FK_ScheduledUnit_ScheduledUnitType
		/// </summary>
		[Association(ThisKey="ScheduledUnitTypeID", OtherKey="ScheduledUnitTypeID", CanBeNull=false)]
		public ScheduledUnitType? ScheduledUnitType { get; set; }

		/// <summary>
		/// ScheduledWork.FK_ScheduledWork_ScheduledUnit_BackReference
		/// </summary>
		[Association(ThisKey="ScheduledUnitID", OtherKey="ScheduledUnitID", CanBeNull=true)]
		public IEnumerable<ScheduledWork>? ScheduledWorks { get; set; }

		/// <summary>
		/// FK_ScheduledUnit_OldTeam
		/// </summary>
		[Association(ThisKey="OldTeamID", OtherKey="TeamID", CanBeNull=true)]
		public Team? Team { get; set; }

		#endregion
	}
}
