/*
 * Maps rows of dbo.LocationFormAuditSchedule, each tying one location to one form, with a period
 * interval group and per-interval counts. All three associations use CanBeNull=false, so queries
 * that touch them inner-join and drop rows whose keys match nothing.
 */
using System;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models
{
	[Table("LocationFormAuditSchedule", Schema="dbo")]
	public class LocationFormAuditSchedule
	{
		/// <summary>
		/// LocationID and FormID form the composite key in that order, so one location holds at
		/// most one schedule per form.
		/// </summary>
		[PrimaryKey(1),  NotNull] public Guid    LocationID              { get; set; } // uniqueidentifier
		[PrimaryKey(2),  NotNull] public Guid    FormID                  { get; set; } // uniqueidentifier
		/// <summary>
		/// Joins to PeriodIntervalGroup.PeriodGroupID, a column whose name differs from this
		/// property's.
		/// </summary>
		[Column,         NotNull] public Guid    PeriodIntervalGroupID   { get; set; } // uniqueidentifier
		[Column,         NotNull] public bool    IsSubPeriod             { get; set; } // bit
		[Column,         NotNull] public int     NumberPerInterval       { get; set; } // int
		[Column,      Nullable  ] public double? PercentageOfSLPerInterval { get; set; } // float

		#region Associations

		/// <summary>
		/// FK_LocationFormAuditSchedule_Location
		/// </summary>
		[Association(ThisKey=nameof(LocationID), OtherKey=nameof(Location.LocationID), CanBeNull=false)]
		public Location Location { get; set; } = null!;

		/// <summary>
		/// FK_LocationFormAuditSchedule_PeriodIntervalGroup
		/// </summary>
		[Association(ThisKey=nameof(PeriodIntervalGroupID), OtherKey=nameof(PeriodIntervalGroup.PeriodGroupID), CanBeNull=false)]
		public PeriodIntervalGroup PeriodIntervalGroup { get; set; } = null!;

		/// <summary>
		/// FK_LocationFormAuditSchedule_qxForm
		/// </summary>
		[Association(ThisKey=nameof(FormID), OtherKey=nameof(QxForm.FormID), CanBeNull=false)]
		public QxForm QxForm { get; set; } = null!;

		#endregion
	}
}
