/*
 * Maps dbo.PDAUserLastSyncDate, with one row per PDAUserID holding a required last sync time in
 * SQL datetime.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table(Schema="dbo", Name="PDAUserLastSyncDate")]
	public partial class PDAUserLastSyncDate
	{
		[PrimaryKey, NotNull] public string   PDAUserID         { get; set; } // nvarchar(64)
		[Column,     NotNull] public DateTime SilvioLastSyncDate { get; set; } // datetime
	}
}
