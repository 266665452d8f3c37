/*
 * Maps dbo.ScheduledWorkDocStoreTemplate_History with ScheduledWorkDocStoreTemplate's four
 * columns, no primary key and no associations, and its period columns are not skipped on write.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("ScheduledWorkDocStoreTemplate_History", Schema="dbo")]
	public class ScheduledWorkDocStoreTemplateHistory
	{
		[Column,  NotNull] public Guid     ScheduledWorkTemplateID { get; set; } // uniqueidentifier
		[Column,  NotNull] public Guid     DocStoreID              { get; set; } // uniqueidentifier
		[Column,  NotNull] public DateTime        SysStartTime            { get; set; } // datetime2(7)
		[Column,  NotNull] public DateTime        SysEndTime              { get; set; } // datetime2(7)
	}
}
