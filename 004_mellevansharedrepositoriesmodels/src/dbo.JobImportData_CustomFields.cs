/*
 * Maps dbo.JobImportData_CustomFields as name and value pairs with a Guid key; FieldName is
 * required, while FieldValue and JobRefNo may be null.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("JobImportData_CustomFields", Schema="dbo")]
	public class JobImportDataCustomFields
	{
		[PrimaryKey, NotNull] public System.Guid ID        { get; set; } // uniqueidentifier
		[Column,     NotNull] public string     FieldName { get; set; } // varchar(50)
		[Column,     Nullable] public string     FieldValue { get; set; } // varchar(50)
		[Column,     Nullable] public string     JobRefNo   { get; set; } // varchar(50)
	}
}
