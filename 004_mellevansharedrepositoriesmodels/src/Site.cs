/*
 * Maps one row of dbo.Site for linq2db. Each column property carries key and nullability
 * attributes, with its SQL type noted beside it. Each association names the key on this row and
 * the key on the related table that linq2db joins on when a query uses or loads it. Single-valued
 * associations resolve to one related row; IEnumerable ones resolve to every row whose key
 * matches.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Table [dbo].[Site]. Columns as the procedure sp_MvcGetCustomerSitesForWebUser returns them;
	/// the associations are the other side of the links the entities around it declare.
	/// </summary>
	[Table(Schema="dbo", Name="Site")]
	public class Site
	{
		/// <summary>
		/// Primary key; every SiteID-keyed association below joins from this value, including the
		/// two CustomerConfig ones.
		/// </summary>
		[PrimaryKey, NotNull ] public Guid    SiteID              { get; set; } // uniqueidentifier
		/// <summary>
		/// Required; it pairs with the only association declared CanBeNull=false.
		/// </summary>
		[Column,     NotNull ] public Guid    CustomerID          { get; set; } // uniqueidentifier
		/// <summary>
		/// Unbounded free-text address, held beside the three 128-character Address1 to Address3
		/// columns; none of these is derived from another here.
		/// </summary>
		[Column,     Nullable] public string  Address             { get; set; } // nvarchar(max)
		[Column,     Nullable] public string  PostCode            { get; set; } // nvarchar(16)
		[Column,     Nullable] public string  ContactName         { get; set; } // nvarchar(128)
		[Column,     Nullable] public string  ContactTel          { get; set; } // nvarchar(64)
		[Column,     Nullable] public string  ContactEmail        { get; set; } // nvarchar(128)
		/// <summary>
		/// A nullable bit, so null is a third state distinct from false; code testing this flag
		/// must decide how to treat null.
		/// </summary>
		[Column,     Nullable] public bool?   Enabled             { get; set; } // bit
		[Column,     Nullable] public string  SiteName            { get; set; } // nvarchar(128)
		[Column,     Nullable] public string  Code                { get; set; } // nvarchar(64)
		[Column,     Nullable] public string  Address1            { get; set; } // nvarchar(128)
		[Column,     Nullable] public string  Address2            { get; set; } // nvarchar(128)
		[Column,     Nullable] public string  Address3            { get; set; } // nvarchar(128)
		/// <summary>
		/// SQL float maps to double, and both coordinates are nullable, so a site may have neither,
		/// one or both set.
		/// </summary>
		[Column,     Nullable] public double? Latitude            { get; set; } // float
		[Column,     Nullable] public double? Longitude           { get; set; } // float
		/// <summary>
		/// Optional foreign key. When DepotID, SiteTypeID, MediaID or CountryID is null, the
		/// matching association below has no row.
		/// </summary>
		[Column,     Nullable] public Guid?   DepotID             { get; set; } // uniqueidentifier
		/// <summary>
		/// A nullable notification bit; as with Enabled, null is neither on nor off at the column
		/// level.
		/// </summary>
		[Column,     Nullable] public bool?   NotifyOnJobSchedule { get; set; } // bit
		[Column,     Nullable] public Guid?   SiteTypeID          { get; set; } // uniqueidentifier
		[Column,     Nullable] public bool?   NotifyOnJobLate     { get; set; } // bit
		[Column,     Nullable] public bool?   NotifyOnJobRejected { get; set; } // bit
		[Column,     Nullable] public string  SiteRefNo           { get; set; } // nvarchar(64)
		[Column,     Nullable] public bool?   RecodeEnabled       { get; set; } // bit
		[Column,     Nullable] public Guid?   MediaID             { get; set; } // uniqueidentifier
		[Column,     Nullable] public Guid?   CountryID           { get; set; } // uniqueidentifier

		/// <summary>
		/// CanBeNull=false makes linq2db use an inner join, so a query through Customer drops sites
		/// that have no matching customer row.
		/// </summary>
		[Association(ThisKey="CustomerID", OtherKey="CustomerID", CanBeNull=false)] public Customer  Customer  { get; set; }
		/// <summary>
		/// CanBeNull=true gives a left join, so the navigation is null when DepotID is null or has
		/// no match.
		/// </summary>
		[Association(ThisKey="DepotID",    OtherKey="DepotID",    CanBeNull=true )] public AxDepot   AxDepot   { get; set; }
		[Association(ThisKey="SiteTypeID", OtherKey="SiteTypeID", CanBeNull=true )] public SiteType  SiteType  { get; set; }
		[Association(ThisKey="MediaID",    OtherKey="MediaID",    CanBeNull=true )] public Media     Media     { get; set; }
		[Association(ThisKey="CountryID",  OtherKey="CountryID",  CanBeNull=true )] public Country   Country   { get; set; }
		/// <summary>
		/// Keyed on SiteID on both sides; SiteMetaData's primary key is SiteID, so at most one row
		/// matches.
		/// </summary>
		[Association(ThisKey="SiteID",     OtherKey="SiteID",     CanBeNull=true )] public SiteMetaData SiteMetaData { get; set; }

		/// <summary>
		/// One-to-many: each collection holds the related rows whose SiteID equals this site's, and
		/// linq2db fills it only when a query loads or uses the association.
		/// </summary>
		[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)] public IEnumerable<SiteFormAuditInterval>   SiteFormAuditIntervals   { get; set; }
		[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)] public IEnumerable<AxAdHocAsset>            AxAdHocAssets            { get; set; }
		[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)] public IEnumerable<AxAsset>                 AxAssets                 { get; set; }
		[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)] public IEnumerable<ClientPortalUser>        ClientPortalUsers        { get; set; }
		[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)] public IEnumerable<EntityDocStore>          EntityDocStores          { get; set; }
		[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)] public IEnumerable<CRMContact>              CRMContacts              { get; set; }
		/// <summary>
		/// Unlike the other collections, the two CustomerConfig ones match on other columns; this
		/// one matches CustomerConfig.LoginFormSiteID.
		/// </summary>
		[Association(ThisKey="SiteID", OtherKey="LoginFormSiteID",  CanBeNull=true)] public IEnumerable<CustomerConfig> FKCustomerConfigs    { get; set; }
		/// <summary>
		/// Matches CustomerConfig rows whose LogoutFormSiteID is this site, so a config naming this
		/// site for both login and logout appears in both collections.
		/// </summary>
		[Association(ThisKey="SiteID", OtherKey="LogoutFormSiteID", CanBeNull=true)] public IEnumerable<CustomerConfig> CustomerConfigs      { get; set; }
		[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)] public IEnumerable<IoTAlert>                IoTAlerts                { get; set; }
		[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)] public IEnumerable<EmbeddableContentLink>   EmbeddableContentLinks   { get; set; }
		[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)] public IEnumerable<FollowUpAction>          FollowUpActions          { get; set; }
		[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)] public IEnumerable<HubButton>               HubButtons               { get; set; }
		[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)] public IEnumerable<Job>                     Jobs                     { get; set; }
		[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)] public IEnumerable<Location>                Locations                { get; set; }
		[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)] public IEnumerable<TAClockEntry>            TAClockEntries           { get; set; }
		[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)] public IEnumerable<Invoice>                 Invoices                 { get; set; }
		[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)] public IEnumerable<Patrol>                  Patrols                  { get; set; }
		[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)] public IEnumerable<Quote>                   Quotes                   { get; set; }
		[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)] public IEnumerable<QxAudit>                 QxAudits                 { get; set; }
		[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)] public IEnumerable<QxRegionSite>            QxRegionSites            { get; set; }
		[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)] public IEnumerable<SiteOperative>           SiteOperatives           { get; set; }
		[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)] public IEnumerable<SiteProductHistoryValue> SiteProductHistoryValues { get; set; }
		[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)] public IEnumerable<TAShiftPlan>             TAShiftPlans             { get; set; }
		[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)] public IEnumerable<UserNotification>        UserNotifications        { get; set; }
		/// <summary>
		/// As with the other collections, this has no initializer, so it stays null rather than
		/// empty unless a query loads it.
		/// </summary>
		[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)] public IEnumerable<VendorProduct>           VendorProducts           { get; set; }
	}
}
