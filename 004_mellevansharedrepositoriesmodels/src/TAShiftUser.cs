/*
 * Maps a row of dbo.TAShiftUser for LinqToDB. A row holds contact details, enrollment and activity
 * timestamps, an offset and code fields. It also carries collections of clock entries, bands,
 * holidays, holiday covers, plan assignments and user-group memberships. Each collection joins on
 * ShiftUserID except holiday covers, which match rows whose CoverShiftUserID is this user rather
 * than rows whose ShiftUserID is.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

/// <summary>
/// Target: Table 'TAShiftUser'
/// Driver: SqlServer
/// </summary>
[Table("TAShiftUser", Schema="dbo")]
public class TAShiftUser
{
	[PrimaryKey, NotNull]
	public Guid ShiftUserID { get; set; } // uniqueidentifier

	[Column, NotNull]
	public string ShiftUserName { get; set; } = null!; // varchar(200)

	/// <summary>
	/// SQL Server datetime stores no time zone, so a value read back has an unspecified
	/// DateTimeKind. Values for the UTC-named columns must therefore be converted to UTC before
	/// they are stored.
	/// </summary>
	[Column, Nullable]
	public DateTime? EnrollmentDateTimeUTC { get; set; } // datetime

	[Column, Nullable]
	public string? ContactEmail { get; set; } // varchar(200)

	[Column, Nullable]
	public string? ContactTel { get; set; } // varchar(50)

	[Column, Nullable]
	public string? PDAUserID { get; set; } // varchar(50)

	[Column, NotNull]
	public bool Enabled { get; set; } // bit

	/// <summary>
	/// decimal(4, 2) limits the offset to the range -99.99 through 99.99, with two decimal places.
	/// </summary>
	[Column, Nullable]
	public decimal? UTCOffset { get; set; } // decimal(4, 2)

	/// <summary>
	/// varchar(4) caps the stored code at 4 characters, and SQL Server refuses a longer value.
	/// </summary>
	[Column, Nullable]
	public string? TAPinCode { get; set; } // varchar(4)

	[Column, Nullable]
	public DateTime? FingerprintAPILastActivityDateTimeUTC { get; set; } // datetime

	[Column, Nullable]
	public string? Salutation { get; set; } // varchar(50)

	[Column, Nullable]
	public string? ShiftUserRefNumber { get; set; } // varchar(50)

	#region Associations

	/// <summary>
	/// TAClockEntry.FK_TAClockEntry_TAShiftUser
	/// </summary>
	[Association(ThisKey="ShiftUserID", OtherKey="ShiftUserID", CanBeNull=true)]
	public IEnumerable<TAClockEntry> TAClockEntries { get; set; }

	/// <summary>
	/// TAShiftUserBand.FK_TAShiftUserBand_TAShiftUser
	/// </summary>
	[Association(ThisKey="ShiftUserID", OtherKey="ShiftUserID", CanBeNull=true)]
	public IEnumerable<TAShiftUserBand> TAShiftUserBands { get; set; }

	/// <summary>
	/// TAShiftUserHolidayCover.FK_TAShiftUserHolidayCover_TAShiftUser
	/// </summary>
	[Association(ThisKey="ShiftUserID", OtherKey="CoverShiftUserID", CanBeNull=true)]
	public IEnumerable<TAShiftUserHolidayCover> TAShiftUserHolidayCovers { get; set; }

	/// <summary>
	/// TAShiftUserHoliday.FK_TAShiftUserHoliday_TAShiftUser
	/// </summary>
	[Association(ThisKey="ShiftUserID", OtherKey="ShiftUserID", CanBeNull=true)]
	public IEnumerable<TAShiftUserHoliday> TAShiftUserHolidays { get; set; }

	/// <summary>
	/// TAShiftUserToShiftPlan.FK_TAShiftUserToShiftPlan_TAShiftUser
	/// </summary>
	[Association(ThisKey="ShiftUserID", OtherKey="ShiftUserID", CanBeNull=true)]
	public IEnumerable<TAShiftUserToShiftPlan> TAShiftUserToShiftPlans { get; set; }

	/// <summary>
	/// TAShiftUserToShiftUserGroup.FK_TAShiftUserToShiftUserGroup_TAShiftUser
	/// </summary>
	[Association(ThisKey="ShiftUserID", OtherKey="ShiftUserID", CanBeNull=true)]
	public IEnumerable<TAShiftUserToShiftUserGroup> TAShiftUserToShiftUserGroups { get; set; }

	#endregion
}
