using System;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    /// <summary>
    /// Needed because we are use LINQ to DB
    /// </summary>
    [Table(Schema = "dbo", Name = "JobImportData_forms")]
    public class JobImportDataForms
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
        public string? Description { get; set; }

        /// <summary>
        /// needed because we are use LINQ to DB
        /// </summary>
        [PrimaryKey, NotNull]
        public Guid PK { get; set; }

    }
}
