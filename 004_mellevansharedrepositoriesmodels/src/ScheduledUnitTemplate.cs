/*
 * Maps dbo.ScheduledUnitTemplate rows through LinqToDB attributes. A template defines units of one
 * ScheduledUnitType within one ScheduledProgram, with optional applicability and due dates and an
 * optional PeriodIntervalGroup. Three back-reference collections gather the
 * ScheduledTemplateAssigned, ScheduledUnit and ScheduledWorkTemplate rows whose
 * ScheduledUnitTemplateID equals this key. Each association stays null until a query loads it.
 */
using System;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("ScheduledUnitTemplate", Schema="dbo")]
	public class ScheduledUnitTemplate
	{
		[PrimaryKey, NotNull   ] public Guid      ScheduledUnitTemplateID { get; set; } // uniqueidentifier
		[Column,     NotNull   ] public Guid      ScheduledUnitTypeID     { get; set; } // uniqueidentifier
		[Column,     NotNull   ] public string    UnitDescription         { get; set; } // varchar(255)
		[Column,     NotNull   ] public DateTime         ServerCreateDateUTC     { get; set; } // datetime2(7)
		/// <summary>
		/// This column is named ServerModifyDateUTC, whereas ScheduledUnit uses
		/// ServerModifiedDateUTC, so queries must use the name each mapping declares.
		/// </summary>
		[Column,     Nullable  ] public DateTime?        ServerModifyDateUTC     { get; set; } // datetime2(7)
		/// <summary>
		/// All four date bounds are nullable, so a template may carry none of them.
		/// </summary>
		[Column,     Nullable  ] public DateTime?        ApplicableFromDate      { get; set; } // datetime2(7)
		[Column,     Nullable  ] public DateTime?        ApplicableToDate        { get; set; } // datetime2(7)
		[Column,     Nullable  ] public DateTime?        StartDueDate            { get; set; } // datetime2(7)
		[Column,     Nullable  ] public DateTime?        DueDate                 { get; set; } // datetime2(7)
		/// <summary>
		/// Required, with a CanBeNull=false association, so joining to ScheduledProgram is an inner
		/// join; ScheduledUnitTypeID above works the same way.
		/// </summary>
		[Column,     NotNull   ] public Guid      ScheduledProgramID      { get; set; } // uniqueidentifier
		/// <summary>
		/// SkipOnInsert and SkipOnUpdate exclude both period columns from writes, so their values
		/// come only from reads. ScheduledUnitTemplateHistory has the same columns without these
		/// flags.
		/// </summary>
		[Column(SkipOnInsert=true, SkipOnUpdate=true), NotNull] public DateTime       SysStartTime            { get; set; } // datetime2(7)
		[Column(SkipOnInsert=true, SkipOnUpdate=true), NotNull] public DateTime       SysEndTime              { get; set; } // datetime2(7)
		/// <summary>
		/// Joins to PeriodIntervalGroup.PeriodGroupID with an outer join, since both the column and
		/// the association allow null.
		/// </summary>
		[Column,     Nullable  ] public Guid?     PeriodGroupID           { get; set; } // uniqueidentifier

		#region Associations

		/// <summary>
		/// FK_ScheduledUnitTemplate_PeriodIntervalGroup
		/// </summary>
		[Association(ThisKey="PeriodGroupID", OtherKey="PeriodGroupID", CanBeNull=true)]
		public PeriodIntervalGroup? PeriodIntervalGroup { get; set; }

		/// <summary>
		/// FK_ScheduledUnitTemplate_ScheduledProgram
		/// </summary>
		[Association(ThisKey="ScheduledProgramID", OtherKey="ScheduledProgramID", CanBeNull=false)]
		public ScheduledProgram? ScheduledProgram { get; set; }

		/// <summary>
		/// ScheduledTemplateAssigned.FK_ScheduledTemplateAssigned_ScheduledUnitTemplate_BackReference
		/// </summary>
		[Association(ThisKey="ScheduledUnitTemplateID", OtherKey="ScheduledUnitTemplateID", CanBeNull=true)]
		public IEnumerable<ScheduledTemplateAssigned>? ScheduledTemplateAssigneds { get; set; }

		/// <summary>
		/// ScheduledUnit.FK_ScheduledUnit_ScheduledUnitTemplate_BackReference
		/// </summary>
		[Association(ThisKey="ScheduledUnitTemplateID", OtherKey="ScheduledUnitTemplateID", CanBeNull=true)]
		public IEnumerable<ScheduledUnit>? ScheduledUnits { get; set; }

		/// <summary>
		/// FK_ScheduledUnitTemplate_ScheduledUnitType
		/// </summary>
		[Association(ThisKey="ScheduledUnitTypeID", OtherKey="ScheduledUnitTypeID", CanBeNull=false)]
		public ScheduledUnitType? ScheduledUnitType { get; set; }

		/// <summary>
		/// ScheduledWorkTemplate.FK_ScheduledWorkTemplate_ScheduledUnitTemplate_BackReference
		/// </summary>
		[Association(ThisKey="ScheduledUnitTemplateID", OtherKey="ScheduledUnitTemplateID", CanBeNull=true)]
		public IEnumerable<ScheduledWorkTemplate>? ScheduledWorkTemplates { get; set; }

		#endregion
	}
}
