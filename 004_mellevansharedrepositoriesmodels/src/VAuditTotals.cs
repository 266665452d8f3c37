/*
 * Maps dbo.v_AuditTotals for LinqToDB. Even AuditID is nullable here, so joins or lookups on it
 * must allow rows whose AuditID is null.
 */
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table(Schema = "dbo", Name = "v_AuditTotals", IsView = true)]
public class VAuditTotals
{
  // Properties

  [Column(), Nullable] public System.Guid? AuditID { get; set; } // uniqueidentifier (length 16)

  [Column(), Nullable] public double? TotalScored { get; set; } // float

  [Column(), Nullable] public double? TotalPossible { get; set; } // float

  [Column(), Nullable] public double? AuditPercent { get; set; } // float
}
