/*
 * Maps dbo.v_Job_ArrivalDateUTC for LinqToDB, pairing each non-null JobID with a nullable
 * ArrivalDateUTC that carries its offset.
 */
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table(Schema = "dbo", Name = "v_Job_ArrivalDateUTC", IsView = true)]
public class VJobArrivalDateUTC
{
  // Properties

  [Column(), NotNull] public System.Guid JobID { get; set; } // uniqueidentifier (length 16)

  [Column(), Nullable] public System.DateTimeOffset? ArrivalDateUTC { get; set; } // datetimeoffset
}
