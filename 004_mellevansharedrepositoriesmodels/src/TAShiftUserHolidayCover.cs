using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

/// <summary>
/// Table holding shift user holiday cover
/// </summary>
[Table(Schema="dbo", Name="TAShiftUserHolidayCover")]
public class TAShiftUserHolidayCover
{
    /// <summary>
    /// PK shift user holiday cover
    /// </summary>
    [PrimaryKey, NotNull] public Guid ShiftUserHolidayCoverID { get; set; } // uniqueidentifier

    /// <summary>
    /// FK to shift user holiday
    /// </summary>
    [Column, NotNull] public Guid ShiftUserHolidayID { get; set; } // uniqueidentifier

    /// <summary>
    /// PK to cover user
    /// </summary>
    [Column, Nullable] public Guid? CoverShiftUserID { get; set; } // uniqueidentifier

    /// <summary>
    /// PK to shift plan
    /// </summary>
    [Column, Nullable] public Guid? ShiftPlanID { get; set; } // uniqueidentifier

    /// <summary>
    /// Start date
    /// </summary>
    [Column, NotNull] public DateTime StartDate { get; set; } // datetime

    /// <summary>
    /// End date
    /// </summary>
    [Column, NotNull] public DateTime EndDate { get; set; } // datetime

    /// <summary>
    /// Timezone
    /// </summary>
    [Column, Nullable] public string? Timezone { get; set; } // nvarchar(50)

    #region Associations

    /// <summary>
    /// FK_TAClockEntry_TAShiftUserHolidayCover_BackReference
    /// </summary>
    [Association(ThisKey="ShiftUserHolidayCoverID", OtherKey="ShiftUserHolidayCoverID", CanBeNull=true)]
    public IEnumerable<TAClockEntry>? TAClockEntries { get; set; }

    /// <summary>
    /// FK_TAShiftUserHolidayCover_TAShiftPlan
    /// </summary>
    [Association(ThisKey="ShiftPlanID", OtherKey="ShiftPlanID", CanBeNull=true)]
    public TAShiftPlan? TAShiftPlan { get; set; }

    /// <summary>
    /// FK_TAShiftUserHolidayCover_TAShiftUser
    /// </summary>
    [Association(ThisKey="CoverShiftUserID", OtherKey="ShiftUserID", CanBeNull=true)]
    public TAShiftUser? TAShiftUser { get; set; }

    /// <summary>
    /// FK_TAShiftUserHolidayCover_TAShiftUserHoliday
    /// </summary>
    [Association(ThisKey="ShiftUserHolidayID", OtherKey="ShiftUserHolidayID", CanBeNull=false)]
    public TAShiftUserHoliday? TAShiftUserHoliday { get; set; }
    #endregion
}
