/*
 * Maps dbo.v_ScoredAuditQuestions through LinqToDB. Each row links an audit, form and question
 * with the answer's numeric value, weighting and maximum value, plus a PDAUserID string.
 */
namespace mellevan.shared.repositories.models;

using LinqToDB.Mapping;

[Table(Schema = "dbo", Name = "v_ScoredAuditQuestions", IsView = true)]
public partial class VScoredAuditQuestions
{
    [Column, NotNull]
    public System.Guid AuditID { get; set; }

    [Column, NotNull]
    public System.Guid FormID { get; set; }

    [Column, NotNull]
    public System.Guid QuestionID { get; set; }

    [Column, Nullable]
    public string? QuestionText { get; set; }

    /// <summary>
    /// These three values are nullable doubles, so C# arithmetic on them yields null whenever any
    /// operand is missing.
    /// </summary>
    [Column, Nullable]
    public double? NumericValue { get; set; }

    [Column, Nullable]
    public double? Weighting { get; set; }

    [Column, Nullable]
    public double? MaxValue { get; set; }

    [Column, NotNull]
    public string PDAUserID { get; set; }
}
