/*
 * Maps the dbo.JobPhoto table: one photo of a job with a required type label. The image can be
 * held inline in PhotoImage, by reference in BlobURI, or both, since each is nullable.
 */
namespace mellevan.shared.repositories.models;
using LinqToDB.Mapping;

[Table(Schema = "dbo", Name = "JobPhoto")]
public class JobPhoto : mellevan.shared.repositories.models.interfaces.IJobRequiredChildEntity {
    [Column("JobPhotoID"), NotNull, PrimaryKey                    ] public Guid   JobPhotoID { get; set; }  // uniqueidentifier
    [Column("JobID"),      NotNull                                ] public Guid   JobID      { get; set; }  // uniqueidentifier
    [Column("PhotoType"),  NotNull                                ] public string? PhotoType  { get; set; }  // nvarchar(1000)
    /// <summary>
    /// Reading the whole entity loads this image column into memory, so queries that list many
    /// photos should select only the columns they need.
    /// </summary>
    [Column("PhotoImage"), Nullable                               ] public byte[]? PhotoImage { get; set; }  // image
    [Column("BlobURI"),    Nullable                               ] public string? BlobURI    { get; set; }  // nvarchar(1000)

    #region Associations
    /// <summary>
    /// FK_JobPhoto_Job
    /// </summary>
    [Association(ThisKey = nameof(JobID), OtherKey = nameof(mellevan.shared.repositories.models.Job.JobID), CanBeNull = false)]
    public Job? Job { get; set; }
    #endregion
}
