/*
 * Maps dbo.ScheduledUnitTemplate_History with the same columns as ScheduledUnitTemplate, but
 * without associations and without a primary key.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("ScheduledUnitTemplate_History", Schema="dbo")]
	public class ScheduledUnitTemplateHistory
	{
		/// <summary>
		/// With no primary key, nothing in this mapping keeps ScheduledUnitTemplateID unique here,
		/// and LinqToDB has no key column to build a WHERE clause from for object-based updates or
		/// deletes.
		/// </summary>
		[Column,  NotNull ] public Guid      ScheduledUnitTemplateID { get; set; } // uniqueidentifier
		[Column,  NotNull ] public Guid      ScheduledUnitTypeID     { get; set; } // uniqueidentifier
		[Column,  NotNull ] public string    UnitDescription         { get; set; } // varchar(255)
		[Column,  NotNull ] public DateTime         ServerCreateDateUTC     { get; set; } // datetime2(7)
		[Column,  Nullable] public DateTime?        ServerModifyDateUTC     { get; set; } // datetime2(7)
		[Column,  Nullable] public DateTime?        ApplicableFromDate      { get; set; } // datetime2(7)
		[Column,  Nullable] public DateTime?        ApplicableToDate        { get; set; } // datetime2(7)
		[Column,  Nullable] public DateTime?        StartDueDate            { get; set; } // datetime2(7)
		[Column,  Nullable] public DateTime?        DueDate                 { get; set; } // datetime2(7)
		[Column,  NotNull ] public Guid      ScheduledProgramID      { get; set; } // uniqueidentifier
		/// <summary>
		/// The period columns have no skip flags here, so they are written like any other column.
		/// </summary>
		[Column,  NotNull ] public DateTime         SysStartTime            { get; set; } // datetime2(7)
		[Column,  NotNull ] public DateTime         SysEndTime              { get; set; } // datetime2(7)
		[Column,  Nullable] public Guid?     PeriodGroupID           { get; set; } // uniqueidentifier
	}
}
