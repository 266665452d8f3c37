/*
 * Maps dbo.ScheduledTemplateAssigned_History with the same columns as ScheduledTemplateAssigned,
 * but with no associations.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("ScheduledTemplateAssigned_History", Schema="dbo")]
	public class ScheduledTemplateAssignedHistory
	{
		/// <summary>
		/// No column is marked as primary key, so nothing in this mapping makes
		/// ScheduledTemplateAssignedID unique within the table.
		/// </summary>
		[Column,  NotNull ] public Guid    ScheduledTemplateAssignedID { get; set; } // uniqueidentifier
		[Column,  NotNull ] public Guid    ScheduledUnitTemplateID     { get; set; } // uniqueidentifier
		[Column,  Nullable] public Guid?   TeamID                      { get; set; } // uniqueidentifier
		[Column,  Nullable] public string? PDAUserID                   { get; set; } // varchar(255)
		[Column,  NotNull ] public bool    AssignToEachTeamMember      { get; set; } // bit
		/// <summary>
		/// The period columns carry no skip flags here, so LinqToDB includes them on insert and
		/// update like any other column.
		/// </summary>
		[Column,  NotNull ] public DateTime       SysStartTime                { get; set; } // datetime2(7)
		[Column,  NotNull ] public DateTime       SysEndTime                  { get; set; } // datetime2(7)
	}
}
