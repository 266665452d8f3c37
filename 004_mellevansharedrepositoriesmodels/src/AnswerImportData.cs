/*
 * Maps rows of dbo.AnswerImportData through LinqToDB. Every column is NotNull, and TextValue is
 * the only key, so LinqToDB matches rows for update or delete by TextValue alone.
 */
#nullable disable
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("AnswerImportData", Schema="dbo")]
	public class AnswerImportData
	{
		/// <summary>
		/// The column is nvarchar(50), but the property has no length check, so longer text fails
		/// only when it is written to the database.
		/// </summary>
		[PrimaryKey    , NotNull] public string TextValue      { get; set; } // nvarchar(50)
		[Column        , NotNull] public double NumericValue  { get; set; } // float
		[Column        , NotNull] public int     DisplayOrder  { get; set; } // int
		[Column        , NotNull] public bool    IsNAValue     { get; set; } // bit
		[Column        , NotNull] public bool    RequireNotes  { get; set; } // bit
		[Column        , NotNull] public bool    IsOptionalNotes { get; set; } // bit
		[Column        , NotNull] public bool    CreateFollowUp { get; set; } // bit
	}
}
