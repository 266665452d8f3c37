/*
 * Maps dbo.PeriodInterval, a different table from _PeriodInterval, keyed by a single PeriodID
 * Guid. Each row names one interval with a required start, end and year. Through PeriodGroupID it
 * belongs to a PeriodIntervalGroup, joined with CanBeNull=false.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table(Schema="dbo", Name="PeriodInterval")]
	public partial class PeriodInterval0
	{
		[PrimaryKey, NotNull] public Guid      PeriodID      { get; set; } // uniqueidentifier
		[Column,     NotNull] public Guid      PeriodGroupID { get; set; } // uniqueidentifier
		[Column,     NotNull] public string    Name          { get; set; } // nvarchar(64)
		[Column,     NotNull] public DateTime  StartDateTime { get; set; } // datetime
		[Column,     NotNull] public DateTime  EndDateTime   { get; set; } // datetime
		/// <summary>
		/// smallint maps to short, so Year is limited to the range -32768 to 32767.
		/// </summary>
		[Column,     NotNull] public short     Year          { get; set; } // smallint

		/// <summary>
		/// PeriodInterval-PeriodIntervalGroup-fkey
		/// </summary>
		[Association(ThisKey="PeriodGroupID", OtherKey="PeriodGroupID", CanBeNull=false)]
		public PeriodIntervalGroup? PeriodIntervalGroup { get; set; }
	}
}
