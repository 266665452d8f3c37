/*
 * Maps dbo.WebReportParameter through LinqToDB as a named parameter with an optional value,
 * belonging to a parameter group by integer ID.
 */
namespace mellevan.shared.repositories.models;

using LinqToDB.Mapping;

[Table(Schema = "dbo", Name = "WebReportParameter")]
public partial class WebReportParameter
{
    [PrimaryKey, NotNull]
    public Guid WebReportParameterID { get; set; }

    [Column, NotNull]
    public int WebReportParameterGroupID { get; set; }

    [Column, NotNull]
    public string ParameterName { get; set; }

    [Column, Nullable]
    public string? ParameterValue { get; set; }

    /// <summary>
    /// CanBeNull = false tells LinqToDB that every parameter has a group, so queries through this
    /// association use an inner join.
    /// </summary>
    [Association(ThisKey = nameof(WebReportParameterGroupID), OtherKey = nameof(WebReportParameterGroup.WebReportParameterGroupID), CanBeNull = false)]
    public WebReportParameterGroup WebReportParameterGroup { get; set; }

}
