/*
 * Maps one row of the SQL Server table dbo.TAConfig through LinqToDB attributes, with one property
 * per column. Its navigation properties are resolved by matching key columns. AuthenticationType
 * joins on AuthenticationTypeID and stays null when that column is null. HubButtons and
 * MobileUserProfiles gather rows whose TimeAttendanceConfigID equals this row's key, and they stay
 * null on a new instance until LinqToDB loads them or code assigns them.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

/// <summary>
/// Target: Table 'TAConfig'
/// Driver: SqlServer
/// </summary>
[Table("TAConfig", Schema="dbo")]
public class TAConfig
{
	[PrimaryKey, NotNull]
	public Guid TimeAttendanceConfigID { get; set; } // uniqueidentifier

	[Column, NotNull]
	public bool Enabled { get; set; } // bit

	[Column, NotNull]
	public bool RequireAdminEnrollment { get; set; } // bit

	[Column, NotNull]
	public bool RequireAdminSessionCancel { get; set; } // bit

	[Column, NotNull]
	public bool AllowOverwriteShiftUserCredentials { get; set; } // bit

	/// <summary>
	/// The varchar(8) column holds at most 8 characters, so SQL Server refuses a longer value on
	/// insert or update.
	/// </summary>
	[Column, Nullable]
	public string? AdminSessionPasscode { get; set; } // varchar(8)

	[Column, Nullable]
	public string? Description { get; set; } // varchar(50)

	[Column, Nullable]
	public Guid? AuthenticationTypeID { get; set; } // uniqueidentifier

	/// <summary>
	/// decimal(6, 2) allows four digits before the point and two after, so the largest storable
	/// value is 9999.99.
	/// </summary>
	[Column, Nullable]
	public decimal? MaxClockEntryLengthHours { get; set; } // decimal(6, 2)

	[Column, NotNull]
	public bool ClockEntryCreateNotesRequired { get; set; } // bit

	[Column, NotNull]
	public bool ClockEntryEditNotesRequired { get; set; } // bit

	[Column, NotNull]
	public bool ReturnToHubOnClockInOut { get; set; } // bit

	#region Associations

	/// <summary>
	/// FK_TAConfig_AuthenticationType
	/// </summary>
	[Association(ThisKey="AuthenticationTypeID", OtherKey="AuthenticationTypeID", CanBeNull=true)]
	public AuthenticationType? AuthenticationType { get; set; }

	/// <summary>
	/// HubButton.FK_HubButton_TAConfig
	/// </summary>
	[Association(ThisKey="TimeAttendanceConfigID", OtherKey="TimeAttendanceConfigID", CanBeNull=true)]
	public IEnumerable<HubButton> HubButtons { get; set; }

	/// <summary>
	/// MobileUserProfile.FK_MobileUserProfile_TAConfig
	/// </summary>
	[Association(ThisKey="TimeAttendanceConfigID", OtherKey="TimeAttendanceConfigID", CanBeNull=true)]
	public IEnumerable<MobileUserProfile> MobileUserProfiles { get; set; }

	#endregion
}
