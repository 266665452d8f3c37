using System;
using mellevan.shared.repositories.models.interfaces;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Server Version : 12.00.2000
	/// </summary>
	[Table(Schema="dbo", Name="qxRegionSite")]
	public partial class QxRegionSite
	{
		#region Column mapping
		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : SiteID
		/// </summary>
		[Column, Nullable] public Guid? SiteID { get; set; } // uniqueidentifier

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : RegionID
		/// </summary>
		[Column, Nullable] public Guid? RegionID { get; set; } // uniqueidentifier

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : RegionSiteID
		/// </summary>
		[PrimaryKey, NotNull] public Guid RegionSiteID { get; set; } // uniqueidentifier

		#endregion

		#region Associations
		/// <summary>
		/// FK_qxRegionSite_qxRegion
		/// </summary>
		[Association(ThisKey="RegionID", OtherKey="RegionID", CanBeNull=true)]
		public QxRegion QxRegion { get; set; }

		/// <summary>
		/// FK_qxRegionSite_Site
		/// </summary>
		[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)]
		public Site Site { get; set; }

		#endregion
	}
}
