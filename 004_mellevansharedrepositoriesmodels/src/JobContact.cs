/*
 * Maps the dbo.JobContact link table through LINQ to DB, pairing one CRM contact with one job. A
 * row is identified only by the two foreign keys together, so a contact can be attached to many
 * jobs but only once to each job.
 */
namespace mellevan.shared.repositories.models;
using LinqToDB.Mapping;

[Table(Schema = "dbo", Name = "JobContact")]
public class JobContact : mellevan.shared.repositories.models.interfaces.IJobRequiredChildEntity {
    /// <summary>
    /// PrimaryKey(1) and PrimaryKey(2) set the column order of the composite key: CRMContactID
    /// comes first, then JobID.
    /// </summary>
    [Column("CRMContactID"), NotNull, PrimaryKey(1)                                                                                                                                                      ] public Guid         CRMContactID    { get; set; } 
    [Column("JobID"),        NotNull, PrimaryKey(2)                                                                                                                                                      ] public Guid         JobID           { get; set; } 

    #region Associations
    /// <summary>
    /// FK__JobContac__CRMCo__62C57A02
    /// </summary>
    [Association(ThisKey = nameof(CRMContactID), OtherKey = nameof(mellevan.shared.repositories.models.CRMContact.CRMContactID), CanBeNull = false)]
    public CRMContact? CRMContact { get; set; }
    
    /// <summary>
    /// fk_JobContact_Job
    /// </summary>
    [Association(ThisKey = nameof(JobID), OtherKey = nameof(mellevan.shared.repositories.models.Job.JobID), CanBeNull = false)]
    public Job? Job { get; set; }
    
    #endregion
}
