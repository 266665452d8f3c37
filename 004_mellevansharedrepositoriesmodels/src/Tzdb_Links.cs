using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Table "Links".
	/// </summary>
	[Table("Links", Schema="Tzdb")]
	public class Tzdb_Links
	{
		#region Columns

		/// <summary>
		/// Column "LinkZoneId" (Primary key, Not null, int).
		/// </summary>
		[PrimaryKey, NotNull    ] public int LinkZoneId      { get; set; } // int
		
		/// <summary>
		/// Column "CanonicalZoneId" (Not null, int).
		/// </summary>
		[Column,     NotNull    ] public int CanonicalZoneId { get; set; } // int

		#endregion

		#region Associations

		/// <summary>
		/// One-To-One association with <see cref="Tzdb_Zones"/> associated
		/// with <see cref="LinkZoneId"/>. MSSQL:FK_Links_Zones_1
		/// </summary>
		[Association(ThisKey=nameof(LinkZoneId), OtherKey=nameof(Tzdb_Zones.Id), CanBeNull=false)]
		public Tzdb_Zones FKZones { get; set; } = null!;

		/// <summary>
		/// Many-To-One association with <see cref="Tzdb_Zones"/> associated
		/// with <see cref="CanonicalZoneId"/>. MSSQL:FK_Links_Zones_2
		/// </summary>
		[Association(ThisKey=nameof(CanonicalZoneId), OtherKey=nameof(Tzdb_Zones.Id), CanBeNull=false)]
		public Tzdb_Zones Zones { get; set; } = null!;

		#endregion
	}
}
