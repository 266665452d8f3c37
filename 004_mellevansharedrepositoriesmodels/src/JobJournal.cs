/*
 * Maps the dbo.JobJournal table: log entries that record the user, the time, the client, a
 * description and a new value for a job. Every column except the key is nullable, so an entry can
 * exist without a job or a site operative. Both associations are left joins that stay null in that
 * case.
 */
namespace mellevan.shared.repositories.models;
using LinqToDB.Mapping;

[Table(Schema = "dbo", Name = "JobJournal")]
public class JobJournal : mellevan.shared.repositories.models.interfaces.IJobOptionalChildEntity {
    [Column("JobJournalID"),   NotNull, PrimaryKey                    ] public Guid      JobJournalID     { get; set; }  // uniqueidentifier
    [Column("JobID"),                   Nullable                      ] public Guid?     JobID            { get; set; }  // uniqueidentifier
    [Column("EntryDate"),               Nullable                      ] public DateTime? EntryDate        { get; set; }  // datetime
    /// <summary>
    /// A user name string of up to 250 characters rather than a key, so it has no association to a
    /// user table.
    /// </summary>
    [Column("EntryUser"),               Nullable                      ] public string?   EntryUser        { get; set; }  // nvarchar(250)
    [Column("Description"),             Nullable                      ] public string?   Description      { get; set; }  // varchar(max)
    /// <summary>
    /// Only the new value is stored; this mapping has no column for the previous value.
    /// </summary>
    [Column("NewValue"),                Nullable                      ] public string?   NewValue         { get; set; }  // varchar(max)
    [Column("EntryClient"),             Nullable                      ] public string?   EntryClient      { get; set; }  // varchar(100)
    [Column("SiteOperativeID"),         Nullable                      ] public Guid?     SiteOperativeID  { get; set; }  // uniqueidentifier

    #region Associations
    /// <summary>
    /// FK_JobJournal_Job
    /// </summary>
    [Association(ThisKey = nameof(JobID), OtherKey = nameof(mellevan.shared.repositories.models.Job.JobID), CanBeNull = true)]
    public Job? Job { get; set; }
    
    /// <summary>
    /// FK_JobJournal_SiteOperative
    /// </summary>
    [Association(ThisKey = nameof(SiteOperativeID), OtherKey = nameof(mellevan.shared.repositories.models.SiteOperative.SiteOperativeID), CanBeNull = true)]
    public SiteOperative? SiteOperative { get; set; }
    #endregion
}
