/*
 * Maps the dbo.v_auditPeriodInterval view for LinqToDB. Every column is non-null.
 */
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table(Schema = "dbo", Name = "v_auditPeriodInterval", IsView = true)]
public class VAuditPeriodInterval
{
  // Properties

  [Column("auditid"), NotNull] public System.Guid Auditid { get; set; } // uniqueidentifier (length 16)

  /// <summary>
  /// The three lowercase columns are named explicitly in Column, so the properties can use
  /// different casing from the view's columns.
  /// </summary>
  [Column("subperiodstart"), NotNull] public System.DateTime Subperiodstart { get; set; } // datetime

  [Column(), NotNull] public string PeriodName { get; set; } // varchar(11)

  [Column(), NotNull] public string SubPeriodLabel { get; set; } // varchar(9)

  [Column("year"), NotNull] public short Year { get; set; } // smallint

  [Column(), NotNull] public string PeriodType { get; set; } // varchar(8)
}
