/*
 * Maps dbo.v_Report_NoOfQuestionsAnswered through LinqToDB with the same shape as
 * VReportNoOfQuestions: a non-null AuditID and a nullable count.
 */
namespace mellevan.shared.repositories.models;

using LinqToDB.Mapping;

[Table(Schema = "dbo", Name = "v_Report_NoOfQuestionsAnswered", IsView = true)]
public partial class VReportNoOfQuestionsAnswered
{
    [Column, NotNull]
    public Guid AuditID { get; set; }
    
    [Column, Nullable]
    public int? NoOfQuestions { get; set; }
}
