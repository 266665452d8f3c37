/*
 * Maps the dbo.v_Alerts view for LinqToDB reads. AlertID is the only column declared non-null, and
 * every other column may come back null, so callers must handle missing names, dates and bodies.
 */
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table(Schema = "dbo", Name = "v_Alerts", IsView = true)]
public class VAlerts
{
  // Properties

  [Column(), NotNull] public System.Guid AlertID { get; set; } // uniqueidentifier (length 16)

  [Column(), Nullable] public string TriggerName { get; set; } // nvarchar(80)

  [Column(), Nullable] public string EngineerName { get; set; } // nvarchar(200)

  [Column(), Nullable] public string ClientRefNo { get; set; } // nvarchar(80)

  [Column(), Nullable] public string JobType { get; set; } // nvarchar(80)

  [Column(), Nullable] public System.DateTime? StartDate { get; set; } // datetime

  [Column(), Nullable] public string CustomerName { get; set; } // nvarchar(200)

  [Column(), Nullable] public string EmailBody { get; set; } // nvarchar(max)
}
