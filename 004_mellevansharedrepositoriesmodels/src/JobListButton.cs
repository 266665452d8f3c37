/*
 * Maps dbo.JobListButton rows for LINQ to DB, keyed by the button's Name string rather than by a
 * Guid. The ID column is optional and may be null.
 */
using LinqToDB.Mapping;
using System;

namespace mellevan.shared.repositories.models
{
    /// <summary>
    /// Table JobListButton
    /// </summary>
    [Table(Schema = "dbo", Name = "JobListButton")]
    public class JobListButton 
    {
        [PrimaryKey, NotNull] public string Name { get; set; }
        [Column, NotNull] public string Target { get; set; }
        [Column, Nullable] public Guid?     ID { get; set; }

    }
}
