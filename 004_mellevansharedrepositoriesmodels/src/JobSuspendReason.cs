/*
 * Maps dbo.JobSuspendReason, integer IDs paired with descriptions, for LINQ to DB. No associations
 * are declared, so any join to this table has to be written in the query.
 */
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    /// <summary>
    /// Table JobSuspendReason
    /// </summary>
    [Table(Schema = "dbo", Name = "JobSuspendReason")]
    public class JobSuspendReason 
    {
        [PrimaryKey, NotNull] public int     JobSuspendReasonID { get; set; }   // int
        [Column, NotNull] public string      Description { get; set; } = null!;  // nvarchar(255)
    }
}
