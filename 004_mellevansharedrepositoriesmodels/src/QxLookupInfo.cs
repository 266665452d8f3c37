/*
 * Maps dbo.qxLookupInfo rows for LinqToDB and, through LookupID, exposes the grid columns and
 * questions that refer to each row. All of its settings are nullable, so readers must decide what
 * to do when a text column, a paging or cache size, or a trigger length is null.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table("qxLookupInfo", Schema="dbo")]
public class QxLookupInfo
{
	[PrimaryKey]
	[NotNull] public Guid LookupID { get; set; } // uniqueidentifier
	[Column, Nullable] public string? Description { get; set; } // nvarchar(400)
	[Column, Nullable] public string? TableName { get; set; } // nvarchar(400)
	[Column, Nullable] public string? TextField { get; set; } // nvarchar(50)
	[Column, Nullable] public string? ValueField { get; set; } // nvarchar(50)
	[Column, Nullable] public string? ExtraFilter { get; set; } // nvarchar(4000)
	[Column, Nullable] public string? QueryField { get; set; } // nvarchar(50)
	[Column, Nullable] public int? PageSize { get; set; } // int
	[Column, Nullable] public int? CacheSize { get; set; } // int
	[Column, Nullable] public int? MinCharsToTrigger { get; set; } // int

	/// <summary>
	/// Either collection can be empty, since CanBeNull=true makes LinqToDB use a left join.
	/// </summary>
	[Association(ThisKey="LookupID", OtherKey="LookupID", CanBeNull=true)]
	public IEnumerable<GridColumn> GridColumns { get; set; }
	[Association(ThisKey="LookupID", OtherKey="LookupID", CanBeNull=true)]
	public IEnumerable<QxQuestion> QxQuestions { get; set; }
}
