using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    /// <summary>
    /// Needed because we are use LINQ to DB
    /// </summary>
    [Table(Schema = "dbo", Name = "JobImportData_OrderLine")]
    public class JobImportDataOrderLine
    {
        /// <summary>
        /// needed because we are use LINQ to DB
        /// </summary>
        [Column, NotNull]
        public string? JobRefNo { get; set; }

        /// <summary>
        /// needed because we are use LINQ to DB
        /// </summary> 
        [Column, NotNull]
        public double Quantity { get; set; }

        /// <summary>
        /// needed because we are use LINQ to DB
        /// </summary>
        [Column, NotNull]
        public double Price { get; set; }

        /// <summary>
        /// needed because we are use LINQ to DB
        /// </summary>
        [Column, NotNull]
        public double TaxAmount { get; set; }

        /// <summary>
        /// needed because we are use LINQ to DB
        /// </summary>
        [Column, NotNull]
        public string? ProductCode { get; set; }

    }
}
