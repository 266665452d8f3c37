/*
 * Maps a row of dbo.TAShiftPlan for LinqToDB. A plan holds a start and end time for each weekday,
 * a date range and time zone values. It also carries optional keys to customer, location, type and
 * group rows, and each of those keys has a navigation property that stays null when the key is
 * null. The plan also refers to its own table: a follow-on key points at another plan, and a
 * reverse collection lists the plans that point at this one.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

/// <summary>
/// Target: Table 'TAShiftPlan'
/// Driver: SqlServer
/// </summary>
[Table("TAShiftPlan", Schema="dbo")]
public class TAShiftPlan
{
	/// <summary>
	/// Clock entries, holiday covers, user assignments and follow-on plans all join on this key.
	/// The reverse collections stay null until they are loaded or assigned.
	/// </summary>
	[PrimaryKey, NotNull]
	public Guid ShiftPlanID { get; set; } // uniqueidentifier

	/// <summary>
	/// ShiftPlanGroupID and ShiftPeriodGroupID are separate nullable links to two different tables,
	/// TAShiftPlanGroup and TAShiftPeriodGroup.
	/// </summary>
	[Column, Nullable]
	public Guid? ShiftPlanGroupID { get; set; } // uniqueidentifier

	[Column, NotNull]
	public string Description { get; set; } = null!; // varchar(200)

	/// <summary>
	/// Each weekday has its own nullable start and end. time(7) holds a time of day from 00:00 up
	/// to just under 24:00, so it cannot store a TimeSpan of one day or more, or a negative one.
	/// </summary>
	[Column, Nullable]
	public TimeSpan? MondayStart { get; set; } // time(7)

	[Column, Nullable]
	public TimeSpan? MondayEnd { get; set; } // time(7)

	[Column, Nullable]
	public TimeSpan? TuesdayStart { get; set; } // time(7)

	[Column, Nullable]
	public TimeSpan? TuesdayEnd { get; set; } // time(7)

	[Column, Nullable]
	public TimeSpan? WednesdayStart { get; set; } // time(7)

	[Column, Nullable]
	public TimeSpan? WednesdayEnd { get; set; } // time(7)

	[Column, Nullable]
	public TimeSpan? ThursdayStart { get; set; } // time(7)

	[Column, Nullable]
	public TimeSpan? ThursdayEnd { get; set; } // time(7)

	[Column, Nullable]
	public TimeSpan? FridayStart { get; set; } // time(7)

	[Column, Nullable]
	public TimeSpan? FridayEnd { get; set; } // time(7)

	[Column, Nullable]
	public TimeSpan? SaturdayStart { get; set; } // time(7)

	[Column, Nullable]
	public TimeSpan? SaturdayEnd { get; set; } // time(7)

	[Column, Nullable]
	public TimeSpan? SundayStart { get; set; } // time(7)

	[Column, Nullable]
	public TimeSpan? SundayEnd { get; set; } // time(7)

	/// <summary>
	/// Both dates map to SQL Server datetime, which cannot hold DateTime's default value, so they
	/// must be set before an insert.
	/// </summary>
	[Column, NotNull]
	public DateTime StartDate { get; set; } // datetime

	[Column, NotNull]
	public DateTime EndDate { get; set; } // datetime

	[Column, Nullable]
	public Guid? ShiftPlanTypeID { get; set; } // uniqueidentifier

	/// <summary>
	/// decimal(5, 2) gives three digits before the point and two after, so the range is -999.99 to
	/// 999.99. This column is required, while Timezone below may be null.
	/// </summary>
	[Column, NotNull]
	public decimal TimeZoneOffset { get; set; } // decimal(5, 2)

	/// <summary>
	/// Customer, site, location and sub-location each have their own nullable key and association.
	/// A null key leaves the matching navigation property null.
	/// </summary>
	[Column, Nullable]
	public Guid? CustomerID { get; set; } // uniqueidentifier

	[Column, Nullable]
	public Guid? SiteID { get; set; } // uniqueidentifier

	[Column, Nullable]
	public Guid? LocationID { get; set; } // uniqueidentifier

	[Column, Nullable]
	public Guid? SubLocationID { get; set; } // uniqueidentifier

	[Column, Nullable]
	public Guid? ShiftPeriodGroupID { get; set; } // uniqueidentifier

	[Column, Nullable]
	public int? Interval { get; set; } // int

	[Column, Nullable]
	public int? AnonymousUsersExpected { get; set; } // int

	[Column, Nullable]
	public string? Timezone { get; set; } // varchar(50)

	/// <summary>
	/// This key refers back to the same table. TAShiftPlan_FK resolves the plan named here, while a
	/// plan's TAShiftPlans collection lists every plan whose FollowOnShiftPlanID equals its
	/// ShiftPlanID.
	/// </summary>
	[Column, Nullable]
	public Guid? FollowOnShiftPlanID { get; set; } // uniqueidentifier

	#region Associations

	/// <summary>
	/// FK_TAShiftPlan_Customer
	/// </summary>
	[Association(ThisKey="CustomerID", OtherKey="CustomerID", CanBeNull=true)]
	public Customer? Customer { get; set; }

	/// <summary>
	/// FK_TAShiftPlan_Location
	/// </summary>
	[Association(ThisKey="LocationID", OtherKey="LocationID", CanBeNull=true)]
	public Location? Location { get; set; }

	/// <summary>
	/// FK_TAShiftPlan_Site
	/// </summary>
	[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)]
	public Site? Site { get; set; }

	/// <summary>
	/// FK_TAShiftPlan_SubLocation
	/// </summary>
	[Association(ThisKey="SubLocationID", OtherKey="SubLocationID", CanBeNull=true)]
	public SubLocation? SubLocation { get; set; }

	/// <summary>
	/// TAClockEntry.FK_TAClockEntry_TAShiftPlan
	/// </summary>
	[Association(ThisKey="ShiftPlanID", OtherKey="ShiftPlanID", CanBeNull=true)]
	public IEnumerable<TAClockEntry> TAClockEntries { get; set; }

	/// <summary>
	/// FK_TAShiftPlan_TAShiftPeriodGroup
	/// </summary>
	[Association(ThisKey="ShiftPeriodGroupID", OtherKey="ShiftPeriodGroupID", CanBeNull=true)]
	public TAShiftPeriodGroup? TAShiftPeriodGroup { get; set; }

	/// <summary>
	/// FK_TAShiftPlan_TAShiftPlanFollowOn
	/// </summary>
	[Association(ThisKey="FollowOnShiftPlanID", OtherKey="ShiftPlanID", CanBeNull=true)]
	public TAShiftPlan? TAShiftPlan_FK { get; set; }

	/// <summary>
	/// FK_TAShiftPlan_TAShiftPlanGroup
	/// </summary>
	[Association(ThisKey="ShiftPlanGroupID", OtherKey="ShiftPlanGroupID", CanBeNull=true)]
	public TAShiftPlanGroup? TAShiftPlanGroup { get; set; }

	/// <summary>
	/// TAShiftPlan.FK_TAShiftPlan_TAShiftPlanFollowOn
	/// </summary>
	[Association(ThisKey="ShiftPlanID", OtherKey="FollowOnShiftPlanID", CanBeNull=true)]
	public IEnumerable<TAShiftPlan> TAShiftPlans { get; set; }

	/// <summary>
	/// FK_TAShiftPlan_TAShiftPlanType
	/// </summary>
	[Association(ThisKey="ShiftPlanTypeID", OtherKey="ShiftPlanTypeID", CanBeNull=true)]
	public TAShiftPlanType? TAShiftPlanType { get; set; }

	/// <summary>
	/// TAShiftUserHolidayCover.FK_TAShiftUserHolidayCover_TAShiftPlan
	/// </summary>
	[Association(ThisKey="ShiftPlanID", OtherKey="ShiftPlanID", CanBeNull=true)]
	public IEnumerable<TAShiftUserHolidayCover> TAShiftUserHolidayCovers { get; set; }

	/// <summary>
	/// TAShiftUserToShiftPlan.FK_TAShiftUserToShiftPlan_TAShiftPlan
	/// </summary>
	[Association(ThisKey="ShiftPlanID", OtherKey="ShiftPlanID", CanBeNull=true)]
	public IEnumerable<TAShiftUserToShiftPlan> TAShiftUserToShiftPlans { get; set; }

	#endregion
}
