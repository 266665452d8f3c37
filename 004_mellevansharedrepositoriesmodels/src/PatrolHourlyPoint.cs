using LinqToDB.Mapping;
using System;

namespace mellevan.shared.repositories.models;

/// <summary>
/// Table that contains matching between one patrol action within a specific hour with one location defined by its Id or with a locationType defined by its Id.
/// </summary>
[Table("PatrolHourlyPoint", Schema = "dbo")]
public class PatrolHourlyPoint
{
#pragma warning disable CS8618
#pragma warning disable CS0067
    /// <summary>
    /// Parameterless constructor lets linq2db create the instance and fill each mapped property
    /// from a query row; the CS8618 suppression is needed because non-nullable references such as
    /// JobType and Patrol stay unset until loaded.
    /// </summary>
    public PatrolHourlyPoint() { }
#pragma warning restore CS8618

    /// <summary>
    /// The primary key is never generated here, so the caller must supply a new Guid before insert
    /// or rows will collide on Guid.Empty.
    /// </summary>
    [PrimaryKey, NotNull] public System.Guid PatrolHourlyPointID { get; set; } // uniqueidentifier
    [Column, NotNull] public System.Guid PatrolID { get; set; } // uniqueidentifier
    /// <summary>
    /// LocationID and LocationTypeID are both nullable, so a row can target a single location,
    /// every location of a type, or, as far as the mapping allows, both or neither; consumers must
    /// handle each case.
    /// </summary>
    [Column, Nullable] public System.Guid? LocationID { get; set; } // uniqueidentifier
    [Column, Nullable] public System.Guid? LocationTypeID { get; set; } // uniqueidentifier
    [Column, NotNull] public int JobTypeID { get; set; } // int
    /// <summary>
    /// MinuteStart and MinuteDuration are plain ints with no range enforced here; the schedule
    /// window for a row is MinuteStart plus MinuteDuration minutes within each ticked hour.
    /// </summary>
    [Column, NotNull] public int MinuteStart { get; set; } // int
    /// <summary>
    /// The seven day flags and 24 hour flags combine as a grid: a patrol applies only where both
    /// its day and its hour are true, so ticking Monday and Hour09 with Hour10 gives two slots on
    /// Mondays.
    /// </summary>
    [Column, NotNull] public bool Monday { get; set; } // bit
    [Column, NotNull] public bool Tuesday { get; set; } // bit
    [Column, NotNull] public bool Wednesday { get; set; } // bit
    [Column, NotNull] public bool Thursday { get; set; } // bit
    [Column, NotNull] public bool Friday { get; set; } // bit
    [Column, NotNull] public bool Saturday { get; set; } // bit
    [Column, NotNull] public bool Sunday { get; set; } // bit
    [Column, NotNull] public bool Hour00 { get; set; } // bit
    [Column, NotNull] public bool Hour01 { get; set; } // bit
    [Column, NotNull] public bool Hour02 { get; set; } // bit
    [Column, NotNull] public bool Hour03 { get; set; } // bit
    [Column, NotNull] public bool Hour04 { get; set; } // bit
    [Column, NotNull] public bool Hour05 { get; set; } // bit
    [Column, NotNull] public bool Hour06 { get; set; } // bit
    [Column, NotNull] public bool Hour07 { get; set; } // bit
    [Column, NotNull] public bool Hour08 { get; set; } // bit
    [Column, NotNull] public bool Hour09 { get; set; } // bit
    [Column, NotNull] public bool Hour10 { get; set; } // bit
    [Column, NotNull] public bool Hour11 { get; set; } // bit
    [Column, NotNull] public bool Hour12 { get; set; } // bit
    [Column, NotNull] public bool Hour13 { get; set; } // bit
    [Column, NotNull] public bool Hour14 { get; set; } // bit
    [Column, NotNull] public bool Hour15 { get; set; } // bit
    [Column, NotNull] public bool Hour16 { get; set; } // bit
    [Column, NotNull] public bool Hour17 { get; set; } // bit
    [Column, NotNull] public bool Hour18 { get; set; } // bit
    [Column, NotNull] public bool Hour19 { get; set; } // bit
    [Column, NotNull] public bool Hour20 { get; set; } // bit
    [Column, NotNull] public bool Hour21 { get; set; } // bit
    [Column, NotNull] public bool Hour22 { get; set; } // bit
    [Column, NotNull] public bool Hour23 { get; set; } // bit
    /// <summary>
    /// When Enabled is false the row stays stored but should be ignored by scheduling.
    /// </summary>
    [Column, NotNull] public bool Enabled { get; set; } // bit
    [Column, NotNull] public int MinuteDuration { get; set; } // int

    #region Associations

    /// <summary>
    /// FK_PatrolHourlyPoint_JobType_BackReference
    /// </summary>
    [Association(ThisKey = nameof(JobTypeID), OtherKey = nameof(mellevan.shared.repositories.models.JobType.JobTypeID), CanBeNull = false)]
    public JobType JobType { get; set; }
    
    /// <summary>
    /// FK_PatrolHourlyPoint_Location_BackReference
    /// </summary>
    [Association(ThisKey = nameof(LocationID), OtherKey = nameof(mellevan.shared.repositories.models.Location.LocationID), CanBeNull = true)]
    public Location Location { get; set; }
    
    /// <summary>
    /// FK_PatrolHourlyPoint_LocationType_BackReference
    /// </summary>
    [Association(ThisKey = nameof(LocationTypeID), OtherKey = nameof(mellevan.shared.repositories.models.LocationType.LocationTypeID), CanBeNull = true)]
    public LocationType LocationType { get; set; }
    
    /// <summary>
    /// FK_PatrolHourlyPoint_Patrol_BackReference
    /// </summary>
    [Association(ThisKey = nameof(PatrolID), OtherKey = nameof(mellevan.shared.repositories.models.Patrol.PatrolID), CanBeNull = false)]
    public Patrol Patrol { get; set; }
    #endregion
}
