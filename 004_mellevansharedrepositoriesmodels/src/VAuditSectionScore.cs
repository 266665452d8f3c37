/*
 * Maps dbo.v_AuditSectionScore for LinqToDB, giving one nullable float Score, read as double?, for
 * each non-null AuditSectionID.
 */
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table(Schema = "dbo", Name = "v_AuditSectionScore", IsView = true)]
public class VAuditSectionScore
{
  // Properties

  [Column(), NotNull] public System.Guid AuditSectionID { get; set; } // uniqueidentifier (length 16)

  [Column(), Nullable] public double? Score { get; set; } // float
}
