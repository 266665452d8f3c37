/*
 * Maps dbo.v_siteRegionNamesConcatenated through LinqToDB, binding Siteid explicitly to the
 * lowercase siteid column beside a nullable Regions string.
 */
namespace mellevan.shared.repositories.models;

using LinqToDB.Mapping;

[Table(Schema = "dbo", Name = "v_siteRegionNamesConcatenated", IsView = true)]
public partial class VSiteRegionNamesConcatenated
{
    [Column("siteid"), NotNull]
    public Guid Siteid { get; set; }
    [Column, Nullable]
    public string? Regions { get; set; }
}
