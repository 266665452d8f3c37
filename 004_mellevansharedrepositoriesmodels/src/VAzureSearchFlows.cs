/*
 * Maps the dbo.v_AzureSearch_Flows view for LinqToDB, flattening audit, customer, site, job and
 * user fields into one row per AuditID, which is the only non-null column. ServerModifyDate is
 * nullable too, so filters or ordering on it must decide how rows with no date are treated.
 */
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table(Schema = "dbo", Name = "v_AzureSearch_Flows", IsView = true)]
public class VAzureSearchFlows
{
  // Properties

  [Column(), Nullable] public System.DateTime? ServerModifyDate { get; set; } // datetime

  [Column(), NotNull] public System.Guid AuditID { get; set; } // uniqueidentifier (length 16)

  [Column(), Nullable] public string CustomerCode { get; set; } // nvarchar(80)

  [Column(), Nullable] public string CustomerName { get; set; } // nvarchar(200)

  [Column(), Nullable] public string SiteCode { get; set; } // nvarchar(80)

  [Column(), Nullable] public string SiteName { get; set; } // nvarchar(200)

  [Column(), Nullable] public double? AuditScore { get; set; } // float

  [Column(), Nullable] public string Description { get; set; } // nvarchar(max)

  /// <summary>
  /// AuditStartDate/AuditEndDate and JobStart/JobEnd are separate nullable pairs, and nothing in
  /// the mapping requires an end to follow its start.
  /// </summary>
  [Column(), Nullable] public System.DateTime? AuditStartDate { get; set; } // datetime

  [Column(), Nullable] public System.DateTime? AuditEndDate { get; set; } // datetime

  [Column(), Nullable] public string ClientRefNo { get; set; } // nvarchar(80)

  [Column(), Nullable] public string ClientPO { get; set; } // nvarchar(40)

  [Column(), Nullable] public System.DateTime? JobStart { get; set; } // datetime

  [Column(), Nullable] public System.DateTime? JobEnd { get; set; } // datetime

  [Column(), Nullable] public string JobStatus { get; set; } // nvarchar(80)

  [Column(), Nullable] public string JobType { get; set; } // nvarchar(80)

  [Column(), Nullable] public string Username { get; set; } // nvarchar(200)

  /// <summary>
  /// Latitude and Longitude are stored as decimal(18, 6) but read as double?, so values pass
  /// through a floating-point conversion on the way in.
  /// </summary>
  [Column(), Nullable] public double? Latitude { get; set; } // decimal(18, 6)

  [Column(), Nullable] public double? Longitude { get; set; } // decimal(18, 6)

  [Column(), Nullable] public string DocumentNumber { get; set; } // nvarchar(80)
}
