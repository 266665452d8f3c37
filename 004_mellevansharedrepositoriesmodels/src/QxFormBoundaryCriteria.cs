/*
 * Maps one row of dbo.qxFormBoundaryCriteria for LinqToDB. Each row is a field, operator and value
 * condition that belongs to one form boundary through FormBoundaryID, and SortOrder holds its
 * position among that boundary's conditions.
 */
using System;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table("qxFormBoundaryCriteria", Schema="dbo")]
public class QxFormBoundaryCriteria
{
	[PrimaryKey]
	[NotNull] public Guid FormBoundaryCriteriaID { get; set; } // uniqueidentifier
	[Column, NotNull] public Guid FormBoundaryID { get; set; } // uniqueidentifier
	[Column, NotNull] public int SortOrder { get; set; } // int
	[Column, NotNull] public string FieldName { get; set; } // nvarchar(200)
	/// <summary>
	/// The nchar(10) column is fixed length, so an operator shorter than ten characters reads back
	/// padded with trailing spaces.
	/// </summary>
	[Column, NotNull] public string Operator { get; set; } // nchar(10)
	[Column, NotNull] public string FieldValue { get; set; } // nvarchar(200)

	/// <summary>
	/// FK_qxFormBoundaryCriteria_qxFormBoundary
	/// </summary>
	[Association(ThisKey="FormBoundaryID", OtherKey="FormBoundaryID", CanBeNull=false)]
	public QxFormBoundary QxFormBoundary { get; set; }
}
