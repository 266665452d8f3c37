/*
 * Maps rows of dbo.LocationMetaData, one text value per location, keyed by LocationID and
 * inner-joined to its Location.
 */
using System;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("LocationMetaData", Schema="dbo")]
	public class LocationMetaData
	{
		/// <summary>
		/// Serves as both key and foreign key, which makes the link to Location one-to-one.
		/// </summary>
		[PrimaryKey, NotNull] public Guid   LocationID { get; set; } // uniqueidentifier
		[Column,     NotNull] public string MetaData   { get; set; } = null!; // varchar(max)

		#region Associations

		/// <summary>
		/// FK__LocationM__Locat__7EA29EA1
		/// </summary>
		[Association(ThisKey=nameof(LocationID), OtherKey=nameof(Location.LocationID), CanBeNull=false)]
		public Location Location { get; set; } = null!;

		#endregion
	}
}
