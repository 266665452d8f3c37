/*
 * Maps the dbo.JobExpense table: one expense against a job, with its dates, amounts and receipt
 * blob location, and an optional engineer, expense type and site operative. Nearly every column is
 * nullable, JobID included, which fits the optional-child interface the class implements. All
 * three associations are CanBeNull = true, so LINQ to DB loads them with left joins and leaves
 * them null when their key is null.
 */
namespace mellevan.shared.repositories.models;
using LinqToDB.Mapping;

[Table(Schema = "dbo", Name = "JobExpense")]
public class JobExpense : mellevan.shared.repositories.models.interfaces.IJobOptionalChildEntity {
    [Column("JobExpenseID"),     NotNull, PrimaryKey      ] public Guid     JobExpenseID      { get; set; }  // uniqueidentifier
    [Column("CreateDate"),              Nullable              ] public DateTime? CreateDate       { get; set; }  // datetime
    [Column("EngineerID"),              Nullable              ] public Guid?    EngineerID        { get; set; }  // uniqueidentifier
    [Column("ExpenseDate"),             Nullable              ] public DateTime? ExpenseDate      { get; set; }  // datetime
    [Column("ExpenseDescription"),      Nullable              ] public string?  ExpenseDescription { get; set; }  // text
    /// <summary>
    /// Price, tax and total are stored as separate money columns; nothing in this class derives
    /// ExpenseTotal from ExpensePrice and TaxAmount.
    /// </summary>
    [Column("ExpensePrice"),            Nullable              ] public decimal?  ExpensePrice     { get; set; }  // money
    [Column("ExpenseTypeID"),           Nullable              ] public Guid?    ExpenseTypeID     { get; set; }  // uniqueidentifier
    [Column("JobID"),                   Nullable              ] public Guid?    JobID             { get; set; }  // uniqueidentifier
    /// <summary>
    /// A nullable flag: in SQL a null is neither true nor false, so a filter on Enabled == true
    /// skips rows where it was never set.
    /// </summary>
    [Column("Enabled"),                 Nullable              ] public bool?    Enabled           { get; set; }  // bit
    [Column("BlobURI"),                 Nullable              ] public string?  BlobURI           { get; set; }  // nvarchar(1000)
    [Column("TaxAmount"),               Nullable              ] public decimal?  TaxAmount        { get; set; }  // money
    [Column("ExpenseTotal"),            Nullable              ] public decimal?  ExpenseTotal     { get; set; }  // money
    /// <summary>
    /// Identity means the database generates this number. LINQ to DB leaves it out of inserts, so a
    /// value set here before an insert is not stored. It is decimal because the column is
    /// decimal(16,0).
    /// </summary>
    [Column("ExpenseRefNo"), Identity                                ] public decimal   ExpenseRefNo     { get; set; }  // decimal(16,0)
    [Column("SiteOperativeID"),         Nullable              ] public Guid?    SiteOperativeID   { get; set; }  // uniqueidentifier

    #region Associations
    /// <summary>
    /// FK_JobExpense_Engineer
    /// </summary>
    [Association(ThisKey = nameof(EngineerID), OtherKey = nameof(mellevan.shared.repositories.models.Engineer.EngineerID), CanBeNull = true)]
    public Engineer? Engineer { get; set; }
    
    /// <summary>
    /// FK_JobExpense_ExpenseType
    /// </summary>
    [Association(ThisKey = nameof(ExpenseTypeID), OtherKey = nameof(mellevan.shared.repositories.models.ExpenseType.ExpenseTypeID), CanBeNull = true)]
    public ExpenseType? ExpenseType { get; set; }
    
    /// <summary>
    /// FK_JobExpense_SiteOperative
    /// </summary>
    [Association(ThisKey = nameof(SiteOperativeID), OtherKey = nameof(mellevan.shared.repositories.models.SiteOperative.SiteOperativeID), CanBeNull = true)]
    public SiteOperative? SiteOperative { get; set; }
    #endregion
}
