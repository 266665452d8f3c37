/*
 * Maps the dbo.JobOrderLine table: a quantity of one product ordered for a job, with an optional
 * price and tax amount. The job and product keys are both required, so both associations load with
 * inner joins.
 */
namespace mellevan.shared.repositories.models;
using LinqToDB.Mapping;

[Table(Schema = "dbo", Name = "JobOrderLine")]
public class JobOrderLine : mellevan.shared.repositories.models.interfaces.IJobRequiredChildEntity {
    [Column("JobOrderLineID"),  NotNull, PrimaryKey                    ] public Guid  JobOrderLineID { get; set; }  // uniqueidentifier
    [Column("JobID"),           NotNull                                ] public Guid  JobID          { get; set; }  // uniqueidentifier
    [Column("ProductID"),       NotNull                                ] public Guid  ProductID      { get; set; }  // uniqueidentifier
    /// <summary>
    /// Quantity and Price are double over float columns, so a value such as 0.1 is a binary
    /// approximation. Sums over many lines can differ slightly from exact decimal arithmetic.
    /// </summary>
    [Column("Quantity"),        NotNull                                ] public double Quantity       { get; set; }  // float
    [Column("Price"),           Nullable                               ] public double? Price          { get; set; }  // float
    [Column("TaxAmount"),       Nullable                               ] public double? TaxAmount      { get; set; }  // money

    #region Associations
    /// <summary>
    /// FK_JobOrderLine_Job
    /// </summary>
    [Association(ThisKey = nameof(JobID), OtherKey = nameof(mellevan.shared.repositories.models.Job.JobID), CanBeNull = false)]
    public Job? Job { get; set; }
    
    /// <summary>
    /// FK_JobOrderLine_Product
    /// </summary>
    [Association(ThisKey = nameof(ProductID), OtherKey = nameof(mellevan.shared.repositories.models.Product.ProductID), CanBeNull = false)]
    public Product? Product { get; set; }
    #endregion
}
