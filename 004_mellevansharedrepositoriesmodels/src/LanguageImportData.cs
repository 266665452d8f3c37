/*
 * Maps rows of dbo.LanguageImportData, which pair a resource name and culture with a value and
 * have no associations.
 */
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models
{
	[Table("LanguageImportData", Schema="dbo")]
	public class LanguageImportData
	{
		[Column("RESOURCE_OBJECT"),                Nullable  ] public string? ResourceObject { get; set; } // varchar(max)
		/// <summary>
		/// PrimaryKey(1) and PrimaryKey(2) order the composite key as ResourceName then
		/// CultureName; both start null and must be set before insert.
		/// </summary>
		[Column("RESOURCE_NAME"),  PrimaryKey(1),  NotNull   ] public string  ResourceName   { get; set; } = null!; // varchar(max)
		[Column("RESOURCE_VALUE"),                 Nullable  ] public string? ResourceValue  { get; set; } // varchar(max)
		[Column("CULTURE_NAME"),   PrimaryKey(2),  NotNull   ] public string  CultureName    { get; set; } = null!; // varchar(5)
	}
}
