using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

/// <summary>
/// Table holding shift user holiday status
/// </summary>
[Table(Schema="dbo", Name="TAShiftUserHolidayStatus")]
public class TAShiftUserHolidayStatus
{
    /// <summary>
    /// PK shift user holiday status id
    /// </summary>
    [PrimaryKey, NotNull] public Guid TAShiftUserHolidayStatusID { get; set; } // uniqueidentifier

    /// <summary>
    /// Description
    /// </summary>
    [Column, NotNull] public string Description { get; set; } // nvarchar(256)

    /// <summary>
    /// Is this user holiday status enabled
    /// </summary>
    [Column, NotNull] public bool Enabled { get; set; } // bit

    /// <summary>
    /// Is this status showing approval
    /// </summary>
    [Column, NotNull] public bool IsApproved { get; set; } // bit

    /// <summary>
    /// Is this status showing rejection
    /// </summary>
    [Column, NotNull] public bool IsRejected { get; set; } // bit

    /// <summary>
    /// Is this the default status
    /// </summary>
    [Column, NotNull] public bool IsDefault { get; set; } // bit

    #region Associations

    /// <summary>
    /// FK_TAShiftUserHoliday_TAShiftUserHolidayStatus_BackReference
    /// </summary>
    [Association(ThisKey="TAShiftUserHolidayStatusID", OtherKey="TAShiftUserHolidayStatusID", CanBeNull=true)]
    public IEnumerable<TAShiftUserHoliday>? TAShiftUserHolidays { get; set; }
    #endregion
}
