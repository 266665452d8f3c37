/*
 * Maps dbo.v_DataViz_Ranges for LinqToDB, giving an AuditCount for each CustomerID and Range
 * label. RangeID is nullable, so it cannot identify a row on its own.
 */
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table(Schema = "dbo", Name = "v_DataViz_Ranges", IsView = true)]
public class VDataVizRanges
{
  // Properties

  [Column(), Nullable] public System.Guid? RangeID { get; set; } // uniqueidentifier (length 16)

  /// <summary>
  /// The lowercase view column names are given explicitly here and on Customername.
  /// </summary>
  [Column("customerID"), NotNull] public System.Guid CustomerID { get; set; } // uniqueidentifier (length 16)

  [Column("customername"), Nullable] public string Customername { get; set; } // nvarchar(200)

  [Column(), NotNull] public string Range { get; set; } // varchar(24)

  [Column(), Nullable] public int? AuditCount { get; set; } // int
}
