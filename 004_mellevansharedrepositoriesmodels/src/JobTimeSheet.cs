/*
 * Maps the dbo.JobTimeSheet table: one time entry with start and end times, break hours, mileage
 * and notes. An entry can be tied to a job, an engineer, a site operative and a timesheet type.
 * JobID is nullable, in line with the optional-child interface, and there is no Job association.
 * The other three associations load with left joins that stay null when their key is null.
 */
namespace mellevan.shared.repositories.models;
using LinqToDB.Mapping;

[Table(Schema = "dbo", Name = "JobTimeSheet")]
public class JobTimeSheet : mellevan.shared.repositories.models.interfaces.IJobOptionalChildEntity {
    [Column("JobTimesheetID"),   NotNull, PrimaryKey      ] public Guid      JobTimesheetID    { get; set; }  // uniqueidentifier
    [Column("JobID"),            Nullable                 ] public Guid?     JobID             { get; set; }  // uniqueidentifier
    [Column("EngineerID"),       Nullable                 ] public Guid?     EngineerID        { get; set; }  // uniqueidentifier
    [Column("TimesheetTypeID"),  Nullable                 ] public Guid?     TimesheetTypeID   { get; set; }  // uniqueidentifier
    [Column("CreateDate"),       Nullable                 ] public DateTime? CreateDate       { get; set; }  // datetime
    /// <summary>
    /// A decimal over a money column, so up to four decimal places are kept.
    /// </summary>
    [Column("Mileage"),          Nullable                 ] public decimal?  Mileage          { get; set; }  // money
    /// <summary>
    /// No duration column exists. One can be derived from these fields; for example, 08:00 to 17:00
    /// with BreakHours 1.00 gives 8 hours.
    /// </summary>
    [Column("StartDateTime"),    Nullable                 ] public DateTime? StartDateTime    { get; set; }  // datetime
    [Column("EndDateTime"),      Nullable                 ] public DateTime? EndDateTime      { get; set; }  // datetime
    /// <summary>
    /// Break length in hours to two decimal places, so 30 minutes is 0.50.
    /// </summary>
    [Column("BreakHours"),       Nullable                 ] public decimal?  BreakHours       { get; set; }  // decimal(18,2)
    [Column("Notes"),            Nullable                 ] public string?   Notes            { get; set; }  // text
    [Column("Enabled"),          Nullable                 ] public bool?     Enabled          { get; set; }  // bit
    [Column("SiteOperativeID"),  Nullable                 ] public Guid?     SiteOperativeID  { get; set; }  // uniqueidentifier

    #region Associations
    /// <summary>
    /// FK_JobTimeSheet_Engineer
    /// </summary>
    [Association(ThisKey = nameof(EngineerID), OtherKey = nameof(mellevan.shared.repositories.models.Engineer.EngineerID), CanBeNull = true)]
    public Engineer? Engineer { get; set; }
        
    /// <summary>
    /// FK_JobTimesheet_SiteOperative
    /// </summary>
    [Association(ThisKey = nameof(SiteOperativeID), OtherKey = nameof(mellevan.shared.repositories.models.SiteOperative.SiteOperativeID), CanBeNull = true)]
    public SiteOperative? SiteOperative { get; set; }
    
    /// <summary>
    /// FK_JobTimeSheet_TimeSheetType
    /// </summary>
    [Association(ThisKey = nameof(TimesheetTypeID), OtherKey = nameof(mellevan.shared.repositories.models.TimeSheetType.TimesheetTypeID), CanBeNull = true)]
    public TimeSheetType? TimeSheetType { get; set; }
    #endregion
}
