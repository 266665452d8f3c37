/*
 * Maps the dbo.JobReturnLine table: a quantity of one product returned against a job, with an
 * optional price and tax amount, laid out like JobOrderLine. The job and product keys are both
 * required, so both associations load with inner joins.
 */
namespace mellevan.shared.repositories.models;
using LinqToDB.Mapping;

[Table(Schema = "dbo", Name = "JobReturnLine")]
public class JobReturnLine : mellevan.shared.repositories.models.interfaces.IJobRequiredChildEntity {
    [Column("JobReturnLineID"), NotNull, PrimaryKey                    ] public Guid   JobReturnLineID { get; set; }  // uniqueidentifier
    [Column("JobID"),           NotNull                                ] public Guid   JobID           { get; set; }  // uniqueidentifier
    [Column("ProductID"),       NotNull                                ] public Guid   ProductID       { get; set; }  // uniqueidentifier
    /// <summary>
    /// A double over a float column, so fractional returns are allowed and totals carry binary
    /// rounding.
    /// </summary>
    [Column("Quantity"),        NotNull                                ] public double Quantity        { get; set; }  // float
    [Column("Price"),           Nullable                               ] public double?  Price           { get; set; }  // float
    [Column("TaxAmount"),       Nullable                               ] public double?  TaxAmount       { get; set; }  // money

    #region Associations
    /// <summary>
    /// FK_JobReturnLine_Job
    /// </summary>
    [Association(ThisKey = nameof(JobID), OtherKey = nameof(mellevan.shared.repositories.models.Job.JobID), CanBeNull = false)]
    public Job? Job { get; set; }
    
    /// <summary>
    /// FK_JobReturnLine_Product
    /// </summary>
    [Association(ThisKey = nameof(ProductID), OtherKey = nameof(mellevan.shared.repositories.models.Product.ProductID), CanBeNull = false)]
    public Product? Product { get; set; }
    #endregion
}
