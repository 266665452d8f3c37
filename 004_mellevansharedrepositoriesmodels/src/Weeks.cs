//linq2db static data model

namespace mellevan.shared.repositories.models;

/// <summary>
/// Week-number table holding only its key, used as a set of week numbers.
/// </summary>
[LinqToDB.Mapping.Table(Schema="dbo", Name="Weeks")]
public class Weeks
{
	[LinqToDB.Mapping.PrimaryKey, LinqToDB.Mapping.NotNull ] public int      WeekNo         { get; set; } // int
}
