/*
 * Maps dbo.v_Report_NoOfQuestions through LinqToDB, pairing a non-null AuditID with an optional
 * NoOfQuestions count.
 */
namespace mellevan.shared.repositories.models;

using LinqToDB.Mapping;

[Table(Schema = "dbo", Name = "v_Report_NoOfQuestions", IsView = true)]
public partial class VReportNoOfQuestions
{
    [Column, NotNull]
    public Guid AuditID { get; set; }
    
    [Column, Nullable]
    public int? NoOfQuestions { get; set; }
}
