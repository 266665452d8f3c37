/*
 * Maps dbo.v_WebuserDepotSitesMap through LinqToDB, pairing a non-null webuserid with a nullable
 * siteid through explicit lowercase column names.
 */
namespace mellevan.shared.repositories.models;

using LinqToDB.Mapping;

[Table(Schema = "dbo", Name = "v_WebuserDepotSitesMap", IsView = true)]
public partial class VWebuserDepotSitesMap
{
    [Column("webuserid"), NotNull]
    public Guid Webuserid { get; set; }

    [Column("siteid"), Nullable]
    public Guid? Siteid { get; set; }
}
