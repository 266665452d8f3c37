using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

/// <summary>
/// Journal for Shift User Holidays
/// </summary>
[Table(Schema="dbo", Name="TAShiftUserHolidayJournal")]
public class TAShiftUserHolidayJournal
{
    /// <summary>
    /// PK shift user holiday journal
    /// </summary>
    [PrimaryKey, NotNull] public Guid TAShiftUserHolidayJournalID { get; set; } // uniqueidentifier

    /// <summary>
    /// FK to shift user holiday
    /// </summary>
    [Column, NotNull] public Guid TAShiftUserHolidayID { get; set; } // uniqueidentifier

    /// <summary>
    /// Any notes about the change
    /// </summary>
    [Column, Nullable] public string? JournalNotes { get; set; } // nvarchar(256)

    /// <summary>
    /// UTC Date Time when entry was inserted
    /// </summary>
    [Column, NotNull] public DateTime EntryDateUTC { get; set; } // datetime

    /// <summary>
    /// Web user id initiating this journal entry
    /// </summary>
    [Column, NotNull] public Guid EntryWebuserID { get; set; } // uniqueidentifier

    /// <summary>
    /// Which field has changed, or create new record
    /// </summary>
    [Column, NotNull] public string Description { get; set; } // nvarchar(50)

    /// <summary>
    /// Original text stored for this field
    /// </summary>
    [Column, Nullable] public string? PreviousValue { get; set; } // nvarchar(100)

    /// <summary>
    /// New value stored for this field
    /// </summary>
    [Column, Nullable] public string? NewValue { get; set; } // nvarchar(100)

    #region Associations

    /// <summary>
    /// FK_TAShiftUserHolidayJournal_TAShiftUserHoliday
    /// </summary>
    [Association(ThisKey="TAShiftUserHolidayID", OtherKey="ShiftUserHolidayID", CanBeNull=false)]
    public TAShiftUserHoliday? TAShiftUserHoliday { get; set; }

    /// <summary>
    /// FK_TAShiftUserHolidayJournal_WebUser
    /// </summary>
    [Association(ThisKey="EntryWebuserID", OtherKey="WebUserID", CanBeNull=false)]
    public WebUser? WebUser { get; set; }
    #endregion
}
