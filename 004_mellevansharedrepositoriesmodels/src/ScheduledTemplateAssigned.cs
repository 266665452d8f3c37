/*
 * Maps dbo.ScheduledTemplateAssigned rows through LinqToDB attributes, tying one
 * ScheduledUnitTemplate to an optional Team and an optional PDAUser. Each association property
 * describes a join built from its ThisKey/OtherKey pair and stays null unless a query loads it.
 * ScheduledUnits runs the other way, matching units by ScheduledTemplateAssignedID.
 */
using System;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("ScheduledTemplateAssigned", Schema="dbo")]
	public class ScheduledTemplateAssigned
	{
		[PrimaryKey, NotNull   ] public Guid    ScheduledTemplateAssignedID { get; set; } // uniqueidentifier
		/// <summary>
		/// Required, and its association is declared CanBeNull=false, so LinqToDB navigates to the
		/// template with an inner join.
		/// </summary>
		[Column,     NotNull   ] public Guid    ScheduledUnitTemplateID     { get; set; } // uniqueidentifier
		[Column,     Nullable  ] public Guid?   TeamID                      { get; set; } // uniqueidentifier
		[Column,     Nullable  ] public string? PDAUserID                   { get; set; } // varchar(255)
		[Column,     NotNull   ] public bool    AssignToEachTeamMember      { get; set; } // bit
		/// <summary>
		/// SkipOnInsert and SkipOnUpdate keep both period columns out of INSERT and UPDATE
		/// statements, so values set here are not written and are only read back.
		/// </summary>
		[Column(SkipOnInsert=true, SkipOnUpdate=true), NotNull] public DateTime       SysStartTime                { get; set; } // datetime2(7)
		[Column(SkipOnInsert=true, SkipOnUpdate=true), NotNull] public DateTime       SysEndTime                  { get; set; } // datetime2(7)

		#region Associations

		/// <summary>
		/// FK_ScheduledTemplateAssigned_PDAUser
		/// </summary>
		[Association(ThisKey="PDAUserID", OtherKey="PDAUserID", CanBeNull=true)]
		public PDAUser? PDAUser { get; set; }

		/// <summary>
		/// ScheduledUnit.FK_ScheduledUnit_ScheduledTemplateAssigned_BackReference
		/// </summary>
		[Association(ThisKey="ScheduledTemplateAssignedID", OtherKey="ScheduledTemplateAssignedID", CanBeNull=true)]
		public IEnumerable<ScheduledUnit>? ScheduledUnits { get; set; }

		/// <summary>
		/// FK_ScheduledTemplateAssigned_ScheduledUnitTemplate
		/// </summary>
		[Association(ThisKey="ScheduledUnitTemplateID", OtherKey="ScheduledUnitTemplateID", CanBeNull=false)]
		public ScheduledUnitTemplate? ScheduledUnitTemplate { get; set; }

		/// <summary>
		/// FK_ScheduledTemplateAssigned_Team
		/// </summary>
		[Association(ThisKey="TeamID", OtherKey="TeamID", CanBeNull=true)]
		public Team? Team { get; set; }

		#endregion
	}
}
