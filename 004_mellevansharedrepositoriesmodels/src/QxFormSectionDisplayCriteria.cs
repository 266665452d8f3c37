/*
 * Maps dbo.qxFormSectionDisplayCriteria rows for LinqToDB, each a field, operator and value
 * condition tied to one form section. Because the association is CanBeNull=false, LinqToDB uses an
 * inner join when it loads the owning section.
 */
using System;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table("qxFormSectionDisplayCriteria", Schema="dbo")]
public class QxFormSectionDisplayCriteria
{
	[Column("qxFormSectionDisplayCriteriaID"), PrimaryKey, NotNull] public Guid QxFormSectionDisplayCriteriaID { get; set; } // uniqueidentifier
	[Column, NotNull] public Guid FormSectionID { get; set; } // uniqueidentifier
	[Column, NotNull] public string FieldName { get; set; } // nvarchar(200)
	/// <summary>
	/// Fixed-length nchar(10): shorter operators read back padded with spaces.
	/// </summary>
	[Column, NotNull] public string Operator { get; set; } // nchar(10)
	[Column, NotNull] public string FieldValue { get; set; } // nvarchar(200)

	/// <summary>
	/// FK_qxFormSectionDisplayCriteria_qxFormSection
	/// </summary>
	[Association(ThisKey="FormSectionID", OtherKey="FormSectionID", CanBeNull=false)]
	public QxFormSection QxFormSection { get; set; }
}
