using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

/// <summary>
/// Table holding shift user holidays
/// </summary>
[Table(Schema="dbo", Name="TAShiftUserHoliday")]
public class TAShiftUserHoliday
{
    /// <summary>
    /// PK shift user holiday
    /// </summary>
    [PrimaryKey, NotNull] public Guid ShiftUserHolidayID { get; set; } // uniqueidentifier

    /// <summary>
    /// Shift user
    /// </summary>
    [Column, NotNull] public Guid ShiftUserID { get; set; } // uniqueidentifier

    /// <summary>
    /// Leave type
    /// </summary>
    [Column, NotNull] public int LeaveTypeID { get; set; } // int

    /// <summary>
    /// Description
    /// </summary>
    [Column, NotNull] public string Description { get; set; } // nvarchar(256)

    /// <summary>
    /// Notes
    /// </summary>
    [Column, Nullable] public string? Notes { get; set; } // nvarchar(512)

    /// <summary>
    /// Start date
    /// </summary>
    [Column, NotNull] public DateTime StartDate { get; set; } // datetime

    /// <summary>
    /// End date
    /// </summary>
    [Column, NotNull] public DateTime EndDate { get; set; } // datetime

    /// <summary>
    /// Has this been approved
    /// </summary>
    [Column, NotNull] public bool Approved { get; set; } // bit

    /// <summary>
    /// Is this user holiday enabled
    /// </summary>
    [Column, NotNull] public bool Enabled { get; set; } // bit

    /// <summary>
    /// Approved by web user
    /// </summary>
    [Column, Nullable] public Guid? ApprovedWebuserID { get; set; } // uniqueidentifier

    /// <summary>
    /// Date approved
    /// </summary>
    [Column, Nullable] public DateTime? ApprovedDateUTC { get; set; } // datetime

    /// <summary>
    /// Rejected by web user
    /// </summary>
    [Column, Nullable] public Guid? RejectedWebuserID { get; set; } // uniqueidentifier

    /// <summary>
    /// Date rejected
    /// </summary>
    [Column, Nullable] public DateTime? RejectedDateUTC { get; set; } // datetime

    /// <summary>
    /// Webuser created by
    /// </summary>
    [Column, Nullable] public Guid? CreateWebuserID { get; set; } // uniqueidentifier

    /// <summary>
    /// Created date
    /// </summary>
    [Column, Nullable] public DateTime? CreateDateUTC { get; set; } // datetime

    /// <summary>
    /// PK for status
    /// </summary>
    [Column, Nullable] public Guid? TAShiftUserHolidayStatusID { get; set; } // uniqueidentifier

    #region Associations

    /// <summary>
    /// FK_TAShiftUserHoliday_WebUser
    /// </summary>
    [Association(ThisKey="ApprovedWebuserID", OtherKey="WebUserID", CanBeNull=true)]
    public WebUser? FKWebUser { get; set; }

    /// <summary>
    /// FK_TAShiftUserHoliday_WebUser2
    /// </summary>
    [Association(ThisKey="RejectedWebuserID", OtherKey="WebUserID", CanBeNull=true)]
    public WebUser? FKWebUser1 { get; set; }

    /// <summary>
    /// FK_TAShiftUserHoliday_LeaveType
    /// </summary>
    [Association(ThisKey="LeaveTypeID", OtherKey="LeaveTypeID", CanBeNull=false)]
    public LeaveType? LeaveType { get; set; }

    /// <summary>
    /// FK_TAShiftUserHoliday_TAShiftUser
    /// </summary>
    [Association(ThisKey="ShiftUserID", OtherKey="ShiftUserID", CanBeNull=false)]
    public TAShiftUser? TAShiftUser { get; set; }

    /// <summary>
    /// FK_TAShiftUserHolidayCover_TAShiftUserHoliday_BackReference
    /// </summary>
    [Association(ThisKey="ShiftUserHolidayID", OtherKey="ShiftUserHolidayID", CanBeNull=true)]
    public IEnumerable<TAShiftUserHolidayCover>? TAShiftUserHolidayCovers { get; set; }

    /// <summary>
    /// FK_TAShiftUserHolidayJournal_TAShiftUserHoliday_BackReference
    /// </summary>
    [Association(ThisKey="ShiftUserHolidayID", OtherKey="TAShiftUserHolidayID", CanBeNull=true)]
    public IEnumerable<TAShiftUserHolidayJournal>? TAShiftUserHolidayJournals { get; set; }

    /// <summary>
    /// FK_TAShiftUserHoliday_TAShiftUserHolidayStatus
    /// </summary>
    [Association(ThisKey="TAShiftUserHolidayStatusID", OtherKey="TAShiftUserHolidayStatusID", CanBeNull=true)]
    public TAShiftUserHolidayStatus? TAShiftUserHolidayStatus { get; set; }

    /// <summary>
    /// FK_TAShiftUserHoliday_WebUser1
    /// </summary>
    [Association(ThisKey="CreateWebuserID", OtherKey="WebUserID", CanBeNull=true)]
    public WebUser? WebUser { get; set; }
    #endregion
}
