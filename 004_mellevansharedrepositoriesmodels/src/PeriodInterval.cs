/*
 * Maps dbo._PeriodInterval, whose rows are keyed by four columns in the order PeriodName,
 * SubPeriodLabel, PeriodType and Year. The same label can therefore repeat across types or years,
 * and start and end are not part of the key.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table(Schema="dbo", Name="_PeriodInterval")]
	public partial class PeriodInterval
	{
		[PrimaryKey(1), NotNull] public string    PeriodName     { get; set; } // nvarchar(64)
		[PrimaryKey(2), NotNull] public string    SubPeriodLabel { get; set; } // nvarchar(128)
		[Column,        NotNull] public DateTime  SubPeriodStart { get; set; } // datetime
		[Column,        NotNull] public DateTime  SubPeriodEnd   { get; set; } // datetime
		[PrimaryKey(3), NotNull] public string    PeriodType     { get; set; } // nvarchar(64)
		[PrimaryKey(4), NotNull] public short     Year           { get; set; } // smallint
	}
}
