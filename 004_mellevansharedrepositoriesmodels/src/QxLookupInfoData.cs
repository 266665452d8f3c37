/*
 * Maps dbo.qxLookupInfoData rows for LinqToDB. The class declares no associations, so no join
 * reaches a lookup definition from here.
 */
using System;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table("qxLookupInfoData", Schema="dbo")]
public class QxLookupInfoData
{
	[PrimaryKey]
	[NotNull] public Guid LookupInfoDataID { get; set; } // uniqueidentifier
	[Column, Nullable] public string? TextName { get; set; } // nvarchar(800)
	[Column, NotNull] public string TextValue { get; set; } // nvarchar(800)
	[Column, Nullable] public double? NumericValue { get; set; } // float(1000)
	[Column, Nullable] public string? ExtraText { get; set; } // nvarchar(4000)
	[Column, Nullable] public string? QueryValue { get; set; } // nvarchar(800)
	[Column, NotNull] public int SortOrder { get; set; } // int
	[Column, NotNull] public bool Enabled { get; set; } // bit
	/// <summary>
	/// SQL datetime stores no time-zone offset, so the UTC meaning depends on whoever writes the
	/// value.
	/// </summary>
	[Column, NotNull] public DateTime ServerCreateDateUTC { get; set; } // datetime
	[Column, Nullable] public DateTime? ServerModifyDateUTC { get; set; } // datetime
	/// <summary>
	/// The column is char(1), so it holds at most one character.
	/// </summary>
	[Column, NotNull] public string Scope { get; set; } // char(1)
}
