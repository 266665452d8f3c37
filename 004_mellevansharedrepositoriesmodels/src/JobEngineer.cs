/*
 * Maps the dbo.JobEngineer table, which assigns an engineer to a job under a role. A row is keyed
 * by its own GUID rather than by that pairing, so this mapping does not stop the same engineer and
 * role appearing twice on one job.
 */
namespace mellevan.shared.repositories.models;
using LinqToDB.Mapping;

[Table(Schema = "dbo", Name = "JobEngineer")]
public class JobEngineer : mellevan.shared.repositories.models.interfaces.IJobRequiredChildEntity {
    [Column("JobEngineerID"),     NotNull, PrimaryKey                    ] public Guid     JobEngineerID     { get; set; }  // uniqueidentifier
    /// <summary>
    /// Points at a JobEngineerRole row. Its association is CanBeNull = false, so LINQ to DB loads
    /// it with an inner join.
    /// </summary>
    [Column("JobEngineerRoleID"), NotNull                                ] public int      JobEngineerRoleID { get; set; }  // int
    [Column("EngineerID"),        NotNull                                ] public Guid     EngineerID        { get; set; }  // uniqueidentifier
    /// <summary>
    /// Non-nullable, in line with the required-child interface this class implements. No Job
    /// navigation property is declared, so queries reach the job through this key.
    /// </summary>
    [Column("JobID"),             NotNull                                ] public Guid     JobID             { get; set; }  // uniqueidentifier

    #region Associations
    /// <summary>
    /// FK_JOBENGIN_RELATIONS_ENGINEER
    /// </summary>
    [Association(ThisKey = nameof(EngineerID), OtherKey = nameof(mellevan.shared.repositories.models.Engineer.EngineerID), CanBeNull = false)]
    public Engineer? Engineer { get; set; }
    /// <summary>
    /// FK_JOBENGIN_RELATIONS_JOBENGIN
    /// </summary>
    [Association(ThisKey = nameof(JobEngineerRoleID), OtherKey = nameof(mellevan.shared.repositories.models.JobEngineerRole.JobEngineerRoleID), CanBeNull = false)]
    public JobEngineerRole? JobEngineerRole { get; set; }

    #endregion
}
