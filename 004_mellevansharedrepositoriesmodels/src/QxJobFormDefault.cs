/*
 * Maps dbo.qxJobForm_Default, one row per form and job type pair. Its composite key, with FormID
 * first and JobTypeID second, rejects duplicate pairs. Both associations are CanBeNull=false, so
 * LinqToDB inner-joins JobType and QxForm when it loads them.
 */
using System;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table("qxJobForm_Default", Schema="dbo")]
public class QxJobFormDefault
{
	[PrimaryKey(1)]
	[NotNull] public Guid FormID { get; set; } // uniqueidentifier
	[PrimaryKey(2)]
	[NotNull] public int JobTypeID { get; set; } // int
	[Column, NotNull] public bool IsOptional { get; set; } // bit

	/// <summary>
	/// FK_qxJobForm_Default_JobType
	/// </summary>
	[Association(ThisKey="JobTypeID", OtherKey="JobTypeID", CanBeNull=false)]
	public JobType JobType { get; set; }
	/// <summary>
	/// FK_qxJobForm_Default_qxForm
	/// </summary>
	[Association(ThisKey="FormID", OtherKey="FormID", CanBeNull=false)]
	public QxForm QxForm { get; set; }
}
