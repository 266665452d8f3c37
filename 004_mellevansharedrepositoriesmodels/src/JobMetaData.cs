/*
 * Maps dbo.JobMetaData, which holds one text MetaData value per job. JobID is both the primary key
 * and the foreign key to Job, so a job has at most one such row.
 */
namespace mellevan.shared.repositories.models;
using LinqToDB.Mapping;

[Table(Schema = "dbo", Name = "JobMetaData")]
public class JobMetaData : mellevan.shared.repositories.models.interfaces.IJobRequiredChildEntity {
    [Column("JobID"),    NotNull, PrimaryKey                    ] public Guid   JobID    { get; set; }  // uniqueidentifier
    [Column("MetaData"), NotNull                                ] public string? MetaData { get; set; }  // text

    #region Associations
    /// <summary>
    /// FK__JobMetaDa__JobID__0643C069
    /// </summary>
    [Association(ThisKey = nameof(JobID), OtherKey = nameof(mellevan.shared.repositories.models.Job.JobID), CanBeNull = false)]
    public Job? Job { get; set; }
    #endregion
}
