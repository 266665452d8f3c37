/*
 * Maps the dbo.v_ActiveMobileUsers view as a read model for LinqToDB queries. No PrimaryKey is
 * declared, so rows are identified by whatever the caller selects.
 */
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table(Schema = "dbo", Name = "v_ActiveMobileUsers", IsView = true)]
public class VActiveMobileUsers
{
  // Properties

  [Column(), NotNull] public System.Guid EngineerID { get; set; } // uniqueidentifier (length 16)

  [Column(), Nullable] public string EngineerName { get; set; } // nvarchar(200)

  [Column(), Nullable] public string EngineerType { get; set; } // nvarchar(80)

  /// <summary>
  /// Active is a nullable bit, so a filter on Active == true also leaves out rows where the view
  /// yields NULL.
  /// </summary>
  [Column(), Nullable] public bool? Active { get; set; } // bit

  [Column(), NotNull] public string PDAUserID { get; set; } // nvarchar(80)

  [Column(), NotNull] public string Username { get; set; } // nvarchar(80)

  [Column(), Nullable] public string DepotName { get; set; } // nvarchar(200)

  [Column(), Nullable] public string SilvioUserEmail { get; set; } // nvarchar(80)

  [Column(), Nullable] public System.DateTime? LastAuditSubmitDate { get; set; } // datetime

  [Column(), Nullable] public System.DateTime? LastCompletedJobDate { get; set; } // datetime
}
