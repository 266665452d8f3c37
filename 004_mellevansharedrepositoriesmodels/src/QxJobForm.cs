/*
 * Maps dbo.qxJobForm for LinqToDB, a row that links a job to a form and optionally to an audit,
 * and exposes it through IJobOptionalChildEntity. Every column except the key is nullable. Each
 * association is CanBeNull=true, so LinqToDB loads the job, audit and form with left joins and
 * leaves them null where the key is null or has no match.
 */
using System;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models;

[Table("qxJobForm", Schema="dbo")]
public class QxJobForm : IJobOptionalChildEntity
{
	[PrimaryKey]
	[NotNull] public Guid JobFormID { get; set; } // uniqueidentifier
	[Column, Nullable] public Guid? JobID { get; set; } // uniqueidentifier
	[Column, Nullable] public Guid? FormID { get; set; } // uniqueidentifier
	[Column, Nullable] public Guid? AuditID { get; set; } // uniqueidentifier
	[Column, Nullable] public string? AuditFilename { get; set; } // nvarchar(100)
	[Column, Nullable] public bool? Required { get; set; } // bit
	[Column, Nullable] public DateTime? CreateDate { get; set; } // datetime
	[Column, Nullable] public bool? Enabled { get; set; } // bit
	/// <summary>
	/// Stored as SQL float, so amounts are binary doubles and can carry rounding error.
	/// </summary>
	[Column, Nullable] public double? PaymentTotal { get; set; } // float(1000)

	/// <summary>
	/// FK_qxJobForm_Job
	/// </summary>
	[Association(ThisKey="JobID", OtherKey="JobID", CanBeNull=true)]
	public Job? Job { get; set; }
	/// <summary>
	/// FK_qxJobForm_qxAudit
	/// </summary>
	[Association(ThisKey="AuditID", OtherKey="AuditID", CanBeNull=true)]
	public QxAudit? QxAudit { get; set; }
	/// <summary>
	/// FK_qxJobForm_qxForm
	/// </summary>
	[Association(ThisKey="FormID", OtherKey="FormID", CanBeNull=true)]
	public QxForm? QxForm { get; set; }
}
