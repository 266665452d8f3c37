/*
 * Maps rows of dbo.LocationType, a described category that can be switched on or off, with
 * left-joined collections of the locations and patrol points that reference it through
 * LocationTypeID.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models
{
	[Table("LocationType", Schema="dbo")]
	public class LocationType
	{
		[PrimaryKey, NotNull] public Guid   LocationTypeID { get; set; } // uniqueidentifier
		[Column,     NotNull] public string Description    { get; set; } = null!; // varchar(100)
		/// <summary>
		/// Plain bool stored as a non-null bit; a new object left unset is saved as false.
		/// </summary>
		[Column,     NotNull] public bool   Enabled        { get; set; } // bit

		/// <summary>
		/// FK_Location_LocationType
		/// </summary>
		[Association(ThisKey=nameof(LocationTypeID), OtherKey=nameof(Location.LocationTypeID), CanBeNull=true)]
		public IEnumerable<Location>? Locations { get; set; }

		[Association(ThisKey=nameof(LocationTypeID), OtherKey=nameof(PatrolHourlyPoint.LocationTypeID), CanBeNull=true)]
		public IEnumerable<PatrolHourlyPoint>? PatrolHourlyPoints { get; set; }
	}
}
