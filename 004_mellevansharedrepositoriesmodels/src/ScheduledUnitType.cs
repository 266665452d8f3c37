/*
 * Maps dbo.ScheduledUnitType rows through LinqToDB attributes. A unit type has a description, an
 * enabled flag, three minute counts, signature settings and an optional AxDepot link. Two
 * back-reference collections gather the ScheduledUnit and ScheduledUnitTemplate rows that carry
 * this ScheduledUnitTypeID.
 */
using System;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("ScheduledUnitType", Schema="dbo")]
	public class ScheduledUnitType
	{
		[PrimaryKey, NotNull  ] public Guid     ScheduledUnitTypeID    { get; set; } // uniqueidentifier
		[Column,     NotNull  ] public string   UnitTypeDescription    { get; set; } // varchar(255)
		[Column,     NotNull  ] public bool     Enabled                { get; set; } // bit
		/// <summary>
		/// Nullable, and the AxDepot association joins on it with an outer join, so types without a
		/// depot still come back.
		/// </summary>
		[Column,     Nullable ] public Guid?    DepotID                { get; set; } // uniqueidentifier
		[Column,     NotNull  ] public int      VisibleStartMinutes    { get; set; } // int
		[Column,     NotNull  ] public int      VisibleEndMinutes      { get; set; } // int
		/// <summary>
		/// Unlike the two visible-minute columns, this one may be null, so code reading it must
		/// handle a missing value.
		/// </summary>
		[Column,     Nullable ] public int?     DownloadStartMinutes   { get; set; } // int
		[Column,     NotNull  ] public bool     SignatureEnabled       { get; set; } // bit
		[Column,     Nullable ] public string?  SignatureStatement     { get; set; } // varchar(255)

		#region Associations

		/// <summary>
		/// FK_ScheduledUnitType_axDepot
		/// </summary>
		[Association(ThisKey="DepotID", OtherKey="DepotID", CanBeNull=true)]
		public AxDepot? AxDepot { get; set; }

		/// <summary>
		/// ScheduledUnit.FK_ScheduledUnit_ScheduledUnitType_BackReference
		/// </summary>
		[Association(ThisKey="ScheduledUnitTypeID", OtherKey="ScheduledUnitTypeID", CanBeNull=true)]
		public IEnumerable<ScheduledUnit>? ScheduledUnits { get; set; }

		/// <summary>
		/// ScheduledUnitTemplate.FK_ScheduledUnitTemplate_ScheduledUnitType_BackReference
		/// </summary>
		[Association(ThisKey="ScheduledUnitTypeID", OtherKey="ScheduledUnitTypeID", CanBeNull=true)]
		public IEnumerable<ScheduledUnitTemplate>? ScheduledUnitTemplates { get; set; }

		#endregion
	}
}
