/*
 * Maps dbo.v_Report_QuestionTypeTriggerName through LinqToDB, keyed by a non-null AlertID, with
 * the text and date columns mapped as nullable.
 */
namespace mellevan.shared.repositories.models;

using LinqToDB.Mapping;

[Table(Schema = "dbo", Name = "v_Report_QuestionTypeTriggerName", IsView = true)]
public partial class VReportQuestionTypeTriggerName
{
    [Column,NotNull]
    public Guid AlertID { get; set; }

    [Column, Nullable]
    public string? TriggerName { get; set; }

    [Column, Nullable]
    public string? EngineerName { get; set; }

    [Column, Nullable]
    public string? ClientRefNo { get; set; }

    [Column, Nullable]
    public string? JobType { get; set; }

    /// <summary>
    /// Because this is a nullable DateTime, a missing start date reads as null rather than as a
    /// default date.
    /// </summary>
    [Column, Nullable]
    public DateTime? StartDate { get; set; }

    [Column, Nullable]
    public string CustomerName { get; set; }
}
