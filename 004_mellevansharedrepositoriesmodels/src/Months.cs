/*
 * Maps dbo.Months, a table whose only column is the MonthNo key.
 */
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table(Schema = @"dbo", Name = @"Months")]
	public class Months
	{
		[PrimaryKey, NotNull] public int MonthNo { get; set; } // int
	}
}
