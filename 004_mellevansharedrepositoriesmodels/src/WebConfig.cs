/*
 * Maps the dbo.WebConfig table through LinqToDB, holding settings such as the overlap-jobs switch,
 * DB version, URLs, a report logo and SSO options.
 */
namespace mellevan.shared.repositories.models;

using LinqToDB.Mapping;

[Table(Schema = "dbo", Name = "WebConfig")]
public partial class WebConfig
{
    /// <summary>
    /// Identity means the database assigns this key on insert, so LinqToDB leaves it out of insert
    /// statements.
    /// </summary>
    [PrimaryKey, Identity]
    public int WebConfigID { get; set; }

    [Column, NotNull]
    public bool EnableOverlapJobs { get; set; }

    [Column, Nullable]
    public string? DBVersion { get; set; }

    [Column, Nullable]
    public string? WebURL { get; set; }

    [Column, Nullable]
    public string? ReportLogo { get; set; }

    [Column, Nullable]
    public bool? SSOEnabled { get; set; }

    [Column, Nullable]
    public string? LoggedOutIFrameUrl { get; set; }

    [Column, Nullable]
    public string? SSOProviderUrl { get; set; }
}
