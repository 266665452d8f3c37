/*
 * Maps the dbo.JobNote table: a note on a job, with a UTC creation stamp, optional modification
 * stamps and the web users behind each. Two associations point at WebUser. FKWebUser follows
 * CreateWebUserID with an inner join, and WebUser follows ModifyWebUserID with a left join, so the
 * property names do not show which user is the creator.
 */
namespace mellevan.shared.repositories.models;
using LinqToDB.Mapping;

[Table(Schema = "dbo", Name = "JobNote")]
public class JobNote : mellevan.shared.repositories.models.interfaces.IJobRequiredChildEntity {
    [Column("JobNoteID"),      NotNull, PrimaryKey                    ] public Guid      JobNoteID       { get; set; }  // uniqueidentifier
    [Column("JobID"),          NotNull                                ] public Guid      JobID           { get; set; }  // uniqueidentifier
    [Column("Description"),    NotNull                                ] public string?    Description     { get; set; }  // varchar(max)
    [Column("Notes"),          NotNull                                ] public string?   Notes           { get; set; }  // varchar(max)
    /// <summary>
    /// Required creation time. The datetime column carries no time zone, so the DateTimeKind is not
    /// kept and readers treat the value as UTC by convention.
    /// </summary>
    [Column("CreateDateUTC"),  NotNull                                ] public DateTime  CreateDateUTC   { get; set; }  // datetime
    /// <summary>
    /// Nullable, unlike the create stamp, so a note that was never modified can leave ModifyDateUTC
    /// and ModifyWebUserID empty.
    /// </summary>
    [Column("ModifyDateUTC"),  Nullable                               ] public DateTime? ModifyDateUTC   { get; set; }  // datetime
    [Column("ModifyWebUserID"),Nullable                               ] public Guid?     ModifyWebUserID { get; set; }  // uniqueidentifier
    /// <summary>
    /// Optional note type; when it is null, the JobNoteType association loads as null through its
    /// left join.
    /// </summary>
    [Column("JobNoteTypeID"),  Nullable                               ] public Guid?     JobNoteTypeID   { get; set; }  // uniqueidentifier
    [Column("CreateWebUserID"),NotNull                                ] public Guid      CreateWebUserID { get; set; }  // uniqueidentifier

    #region Associations
    /// <summary>
    /// FK_JobNote_CreateWebUser
    /// </summary>
    [Association(ThisKey = nameof(CreateWebUserID), OtherKey = nameof(mellevan.shared.repositories.models.WebUser.WebUserID), CanBeNull = false)]
    public WebUser? FKWebUser { get; set; }

    /// <summary>
    /// FK_JobNote_Job
    /// </summary>
    [Association(ThisKey = nameof(JobID), OtherKey = nameof(mellevan.shared.repositories.models.Job.JobID), CanBeNull = false)]
    public Job? Job { get; set; }
    
    /// <summary>
    /// FK_JobNote_JobNoteType
    /// </summary>
    [Association(ThisKey = nameof(JobNoteTypeID), OtherKey = nameof(mellevan.shared.repositories.models.JobNoteType.JobNoteTypeID), CanBeNull = true)]
    public JobNoteType? JobNoteType { get; set; }

    /// <summary>
    /// FK_JobNote_ModifyWebUser
    /// </summary>
    [Association(ThisKey = nameof(ModifyWebUserID), OtherKey = nameof(mellevan.shared.repositories.models.WebUser.WebUserID), CanBeNull = true)]
    public WebUser? WebUser { get; set; }
    #endregion
}
