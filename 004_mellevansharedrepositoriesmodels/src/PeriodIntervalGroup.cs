/*
 * Maps rows of dbo.PeriodIntervalGroup to objects through LinqToDB attributes, so queries and
 * inserts read and write its four columns by property name. The GUID key PeriodGroupID is the
 * value four other tables point at. PeriodInterval0 and ScheduledUnitTemplate match it on their
 * PeriodGroupID, while LocationFormAuditSchedule and SubLocationFormAuditSchedule match it on
 * PeriodIntervalGroupID. The collection properties are not initialised here, so they stay null
 * unless a query loads them, for example with LoadWith.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Data;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table(Schema="dbo", Name="PeriodIntervalGroup")]
public class PeriodIntervalGroup
{
	[PrimaryKey, NotNull    ] public Guid   PeriodGroupID          { get; set; } // uniqueidentifier
	/// <summary>
	/// varchar(255), so a name longer than 255 characters does not fit the column.
	/// </summary>
	[Column, NotNull        ] public string PeriodGroupName        { get; set; } // varchar(255)
	[Column, NotNull        ] public string PeriodType             { get; set; } // varchar(50)
	/// <summary>
	/// Maps to a SQL bit column; NotNull means false and true are the only stored states.
	/// </summary>
	[Column, NotNull        ] public bool   Enabled                { get; set; } // bit

	#region Associations

	/// <summary>
	/// FK_LocationFormAuditSchedule_PeriodIntervalGroupID__PeriodIntervalGroup_PeriodGroupID backreference
	/// </summary>
	[Association(ThisKey="PeriodGroupID", OtherKey="PeriodIntervalGroupID", CanBeNull=true)]
	public IEnumerable<LocationFormAuditSchedule> LocationFormAuditSchedules { get; set; }

	/// <summary>
	/// FK_PeriodInterval_PeriodGroupID__PeriodIntervalGroup_PeriodGroupID backreference
	/// </summary>
	[Association(ThisKey="PeriodGroupID", OtherKey="PeriodGroupID", CanBeNull=true)]
	public IEnumerable<PeriodInterval0> PeriodIntervals { get; set; }

	/// <summary>
	/// FK_ScheduleTemplate_PeriodIntervalGroupID__PeriodIntervalGroup_PeriodGroupID backreference
	/// </summary>
	[Association(ThisKey="PeriodGroupID", OtherKey="PeriodGroupID", CanBeNull=true)]
	public IEnumerable<ScheduledUnitTemplate> ScheduledUnitTemplates { get; set; }

	/// <summary>
	/// FK_SubLocationFormAuditSchedule_PeriodIntervalGroupID__PeriodIntervalGroup_PeriodGroupID backreference
	/// </summary>
	[Association(ThisKey="PeriodGroupID", OtherKey="PeriodIntervalGroupID", CanBeNull=true)]
	public IEnumerable<SubLocationFormAuditSchedule> SubLocationFormAuditSchedules { get; set; }

	#endregion
}
