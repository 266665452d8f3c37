using System;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    /// <summary>
    /// Needed because we are use LINQ to DB
    /// </summary>
    [Table(Schema = "dbo", Name = "JobImportData_task")]
    public class JobImportDataTask
    {
        /// <summary>
        /// needed because we are use LINQ to DB
        /// </summary>
        [Column, Nullable]
        public string? JobRefNo { get; set; }

        /// <summary>
        /// needed because we are use LINQ to DB
        /// </summary> 
        [Column, Nullable]
        public string? Description { get; set; }

        /// <summary>
        /// needed because we are use LINQ to DB
        /// </summary>
        [Column, Nullable]
        public string? AnswerType { get; set; }

        /// <summary>
        /// needed because we are use LINQ to DB
        /// </summary>
        [Column, Nullable]
        public int? TaskOrder { get; set; }

        /// <summary>
        /// needed because we are use LINQ to DB
        /// </summary>
        [Column, Nullable]
        public string? Category { get; set; }

        /// <summary>
        /// needed because we are use LINQ to DB
        /// </summary>
        [Column, Nullable]
        public int? Quantity { get; set; }

        /// <summary>
        /// needed because we are use LINQ to DB
        /// </summary>
        [PrimaryKey, NotNull]
        public Guid PK { get; set; }

    }
}
