/*
 * Maps dbo.v_JobPriceIncVat for LinqToDB, reading customer and trade cost totals as decimal? per
 * JobID. JobID itself is nullable in this view.
 */
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table(Schema = "dbo", Name = "v_JobPriceIncVat", IsView = true)]
public class VJobPriceIncVat
{
  // Properties

  [Column(), Nullable] public System.Guid? JobID { get; set; } // uniqueidentifier (length 16)

  [Column(), Nullable] public decimal? TotalCustomerCost { get; set; } // decimal(38, 6)

  [Column(), Nullable] public decimal? TotalTradeCost { get; set; } // decimal(38, 6)
}
