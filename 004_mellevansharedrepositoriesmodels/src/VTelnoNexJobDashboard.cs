/*
 * Maps dbo.v_TelnoNex_Job_Dashboard for LinqToDB, one row per job with its team, customer, site,
 * engineer and display colour. JobID, TeamID, JobStatus and InSLA are the only non-null columns,
 * so these are the fields a query can read without null checks.
 */
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table(Schema = "dbo", Name = "v_TelnoNex_Job_Dashboard", IsView = true)]
public class VTelnoNexJobDashboard
{
  // Properties

  [Column(), NotNull] public System.Guid JobID { get; set; } // uniqueidentifier (length 16)

  [Column(), NotNull] public System.Guid TeamID { get; set; } // uniqueidentifier (length 16)

  [Column(), Nullable] public string TeamName { get; set; } // nvarchar(200)

  [Column(), Nullable] public System.DateTime? CreateDate { get; set; } // datetime

  [Column(), Nullable] public string JobType { get; set; } // nvarchar(80)

  [Column(), NotNull] public string JobStatus { get; set; } // nvarchar(80)

  [Column(), Nullable] public string EngineerName { get; set; } // nvarchar(200)

  [Column(), Nullable] public string CustomerName { get; set; } // nvarchar(200)

  [Column(), Nullable] public string SiteName { get; set; } // nvarchar(200)

  [Column(), Nullable] public string SiteCode { get; set; } // nvarchar(80)

  [Column(), Nullable] public string Description { get; set; } // nvarchar(200)

  [Column(), Nullable] public string PONumber { get; set; } // nvarchar(40)

  [Column(), Nullable] public string Notes { get; set; } // nvarchar(max)

  [Column(), Nullable] public string ColourName { get; set; } // nvarchar(80)

  /// <summary>
  /// Red, Green and Blue may each be null independently of the others and of ColourName. The
  /// mapping places no range on the values.
  /// </summary>
  [Column(), Nullable] public int? Red { get; set; } // int

  [Column(), Nullable] public int? Green { get; set; } // int

  [Column(), Nullable] public int? Blue { get; set; } // int

  /// <summary>
  /// InSLA is an int rather than a bit, so code must compare it to the view's values instead of
  /// reading it as a bool.
  /// </summary>
  [Column(), NotNull] public int InSLA { get; set; } // int

  [Column(), Nullable] public int? RemainingMinutes { get; set; } // int
}
