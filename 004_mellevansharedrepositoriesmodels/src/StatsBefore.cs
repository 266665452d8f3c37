/*
 * Maps dbo.statsBefore, whose columns mirror SQL Server statistics metadata: object and stats ids,
 * the last update time, row counts, a modification counter and a type. No property is marked as a
 * primary key.
 */
using System;
using System.Data.SqlTypes;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Table [dbo].[statsBefore].
	/// </summary>
	[Table(Schema="dbo", Name="statsBefore")]
	public class StatsBefore
	{
		[Column,    Nullable] public string ObjectSchema       { get; set; } // nvarchar(128)
		[Column,    Nullable] public string ObjectName         { get; set; } // nvarchar(128)
		/// <summary>
		/// Where the attribute names a column, the property maps to that snake_case SQL name. A
		/// Column attribute with no name uses the property name.
		/// </summary>
		[Column("object_id"), NotNull] public int    ObjectId           { get; set; } // int
		[Column("stats_id"), NotNull] public int    StatsId            { get; set; } // int
		[Column,    Nullable] public string StatsName          { get; set; } // nvarchar(128)
		[Column("last_updated"), Nullable] public DateTime? LastUpdated        { get; set; } // datetime2(7)
		/// <summary>
		/// bigint maps to long?, so row counts above the int range still fit.
		/// </summary>
		[Column("rows"), Nullable] public long? Rows               { get; set; } // bigint
		[Column("rows_sampled"), Nullable] public long? RowsSampled         { get; set; } // bigint
		[Column("modification_counter"), Nullable] public long? ModificationCounter { get; set; } // bigint
		/// <summary>
		/// Type is a tinyint held as byte?, so its range is 0 to 255. TypeDesc holds text beside
		/// it.
		/// </summary>
		[Column("type"), Nullable] public byte? Type               { get; set; } // tinyint
		[Column("type_desc"), Nullable] public string TypeDesc           { get; set; } // nvarchar(60)
		/// <summary>
		/// SkipStatistics is a required int, and this class assigns no meaning to its values.
		/// </summary>
		[Column,    NotNull] public int    SkipStatistics     { get; set; } // int
	}
}
