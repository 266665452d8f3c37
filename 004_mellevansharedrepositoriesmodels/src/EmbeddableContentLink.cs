/*
 * Maps dbo.EmbeddableContentLink, which attaches one EmbeddableContent item to a scope. The only
 * required key is ContentID. Customer, site, location, sublocation, client portal, parent region,
 * region, depot and web user are each an optional Guid with a matching nullable association.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table(Schema="dbo", Name="EmbeddableContentLink")]
	public class EmbeddableContentLink
	{
		[PrimaryKey, NotNull] public Guid ContentLinkID { get; set; }
		/// <summary>
		/// Required, matching the EmbeddableContent association's CanBeNull=false, so LinqToDB
		/// joins the content with an inner join.
		/// </summary>
		[Column, NotNull     (CanBeNull=false)] public Guid ContentID { get; set; }
		/// <summary>
		/// Each of the nine scope keys from here down is nullable. Nothing in this mapping requires
		/// exactly one of them to be set, so a link may name several scopes or none.
		/// </summary>
		[Column, Nullable    (CanBeNull=true)] public Guid? CustomerID { get; set; }
		[Column, Nullable    (CanBeNull=true)] public Guid? SiteID { get; set; }
		[Column, Nullable    (CanBeNull=true)] public Guid? LocationID { get; set; }
		[Column, Nullable    (CanBeNull=true)] public Guid? SubLocationID { get; set; }
		[Column, Nullable    (CanBeNull=true)] public Guid? ClientPortalID { get; set; }
		/// <summary>
		/// ParentRegionID and RegionID join to QxParentRegion and QxRegion by key name only; this
		/// mapping defines no link between the two.
		/// </summary>
		[Column, Nullable    (CanBeNull=true)] public Guid? ParentRegionID { get; set; }
		[Column, Nullable    (CanBeNull=true)] public Guid? RegionID { get; set; }
		[Column, Nullable    (CanBeNull=true)] public Guid? DepotID { get; set; }
		/// <summary>
		/// WebUserID narrows the link to one web user, and like every scope key it becomes a left
		/// join through its association.
		/// </summary>
		[Column, Nullable    (CanBeNull=true)] public Guid? WebUserID { get; set; }

		#region Associations

		/// <summary>
		/// FK__Embeddabl__Depot__6EA14102
		/// </summary>
		[Association(ThisKey="DepotID", OtherKey="DepotID", CanBeNull=true)]
		public AxDepot AxDepot { get; set; }

		/// <summary>
		/// FK__Embeddabl__Clien__6BC4D457
		/// </summary>
		[Association(ThisKey="ClientPortalID", OtherKey="ClientPortalID", CanBeNull=true)]
		public ClientPortal ClientPortal { get; set; }

		/// <summary>
		/// FK__Embeddabl__Custo__67F44373
		/// </summary>
		[Association(ThisKey="CustomerID", OtherKey="CustomerID", CanBeNull=true)]
		public Customer Customer { get; set; }

		/// <summary>
		/// FK__Embeddabl__Conte__67001F3A
		/// </summary>
		[Association(ThisKey="ContentID", OtherKey="ContentID", CanBeNull=false)]
		public EmbeddableContent EmbeddableContent { get; set; }

		/// <summary>
		/// FK__Embeddabl__Locat__69DC8BE5
		/// </summary>
		[Association(ThisKey="LocationID", OtherKey="LocationID", CanBeNull=true)]
		public Location Location { get; set; }

		/// <summary>
		/// FK__Embeddabl__Paren__6CB8F890
		/// </summary>
		[Association(ThisKey="ParentRegionID", OtherKey="ParentRegionID", CanBeNull=true)]
		public QxParentRegion QxParentRegion { get; set; }

		/// <summary>
		/// FK__Embeddabl__Regio__6DAD1CC9
		/// </summary>
		[Association(ThisKey="RegionID", OtherKey="RegionID", CanBeNull=true)]
		public QxRegion QxRegion { get; set; }

		/// <summary>
		/// FK__Embeddabl__SiteI__68E867AC
		/// </summary>
		[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)]
		public Site Site { get; set; }

		/// <summary>
		/// FK__Embeddabl__SubLo__6AD0B01E
		/// </summary>
		[Association(ThisKey="SubLocationID", OtherKey="SubLocationID", CanBeNull=true)]
		public SubLocation SubLocation { get; set; }

		/// <summary>
		/// FK__Embeddabl__WebUs__6F95653B
		/// </summary>
		[Association(ThisKey="WebUserID", OtherKey="WebUserID", CanBeNull=true)]
		public WebUser WebUser { get; set; }

		#endregion
	}
}
