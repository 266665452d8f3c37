/*
 * Maps the dbo.JobInvoiceLine table: one billable line on a job, with required cost, price, tax
 * and quantity and a required line type. Product and vendor are optional, so their associations
 * are CanBeNull = true and load with left joins. The job and line-type associations load with
 * inner joins.
 */
namespace mellevan.shared.repositories.models;
using LinqToDB.Mapping;

[Table(Schema = "dbo", Name = "JobInvoiceLine")]
public class JobInvoiceLine : mellevan.shared.repositories.models.interfaces.IJobRequiredChildEntity {
    [Column("JobInvoiceLineID"),  NotNull, PrimaryKey                    ] public Guid     JobInvoiceLineID { get; set; }  // uniqueidentifier
    [Column("JobID"),             NotNull                                ] public Guid     JobID            { get; set; }  // uniqueidentifier
    [Column("InvoiceLineTypeID"), NotNull                                ] public Guid     InvoiceLineTypeID{ get; set; }  // uniqueidentifier
    /// <summary>
    /// Cost and price are both stored per unit, and this class holds no line total. A total would
    /// be, for example, UnitPrice 12.50 × Quantity 2.00 = 25.00 before TaxAmount.
    /// </summary>
    [Column("UnitCost"),          NotNull                                ] public decimal  UnitCost         { get; set; }  // money
    [Column("UnitPrice"),         NotNull                                ] public decimal  UnitPrice        { get; set; }  // money
    /// <summary>
    /// A stored amount, not a rate. It is non-nullable, so a line with no tax still needs 0.
    /// </summary>
    [Column("TaxAmount"),         NotNull                                ] public decimal  TaxAmount        { get; set; }  // money
    /// <summary>
    /// decimal(18,2) allows fractional quantities to two places, such as 1.50.
    /// </summary>
    [Column("Quantity"),          NotNull                                ] public decimal  Quantity         { get; set; }  // decimal(18,2)
    [Column("Description"),       Nullable                               ] public string?  Description      { get; set; }  // text
    [Column("ProductID"),         Nullable                               ] public Guid?    ProductID        { get; set; }  // uniqueidentifier
    [Column("VendorID"),          Nullable                               ] public Guid?    VendorID         { get; set; }  // uniqueidentifier

    #region Associations
    /// <summary>
    /// FK_JobInvoiceLine_InvoiceLineType1
    /// </summary>
    [Association(ThisKey = nameof(InvoiceLineTypeID), OtherKey = nameof(mellevan.shared.repositories.models.InvoiceLineType.InvoiceLineTypeID), CanBeNull = false)]
    public InvoiceLineType? InvoiceLineType { get; set; }

    /// <summary>
    /// FK_JobInvoiceLine_Job
    /// </summary>
    [Association(ThisKey = nameof(JobID), OtherKey = nameof(mellevan.shared.repositories.models.Job.JobID), CanBeNull = false)]
    public Job? Job { get; set; }
    
    /// <summary>
    /// FK_JobInvoiceLine_ProductID
    /// </summary>
    [Association(ThisKey = nameof(ProductID), OtherKey = nameof(mellevan.shared.repositories.models.Product.ProductID), CanBeNull = true)]
    public Product? Product { get; set; }
    
    /// <summary>
    /// FK_JobInvoiceLine_VendorID
    /// </summary>
    [Association(ThisKey = nameof(VendorID), OtherKey = nameof(mellevan.shared.repositories.models.Vendor.VendorID), CanBeNull = true)]
    public Vendor? Vendor { get; set; }
    #endregion
}
