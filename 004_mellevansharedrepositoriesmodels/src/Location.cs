/*
 * Maps rows of dbo.Location, a described place that belongs to one site, and exposes the many
 * tables that reference a location through associations. Every location needs a SiteID, and its
 * Site association uses CanBeNull=false, so LinqToDB inner-joins it. The other associations use
 * CanBeNull=true and left-join. Outward links follow this row's LocationTypeID, LocationCategoryID
 * and MediaID, while the collections and LocationMetaData match other tables' LocationID to this
 * key. Association properties stay null unless a query loads them.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models
{
	[Table("Location", Schema="dbo")]
	public class Location
	{
		#region Columns

		/// <summary>
		/// Join key for every inbound association here; LocationMetaData uses the same value as its
		/// own primary key, so at most one metadata row exists per location.
		/// </summary>
		[PrimaryKey, NotNull ] public Guid                LocationID                { get; set; } // uniqueidentifier
		/// <summary>
		/// Required foreign key to Site; because the Site association is an inner join, a location
		/// whose SiteID matches no site drops out of queries that use that association.
		/// </summary>
		[Column,     NotNull ] public Guid                SiteID                    { get; set; } // uniqueidentifier
		[Column,     Nullable] public string?             Code                      { get; set; } // varchar(30)
		/// <summary>
		/// Non-null column that starts null on a new object; assign it before insert.
		/// </summary>
		[Column,     NotNull ] public string              Description               { get; set; } = null!; // varchar(100)
		[Column,     Nullable] public string?             Barcode                   { get; set; } // varchar(30)
		/// <summary>
		/// Plain bool, so a new object left unset is stored as false.
		/// </summary>
		[Column,     NotNull ] public bool                Enabled                   { get; set; } // bit
		[Column,     Nullable] public string?             Custom1                   { get; set; } // varchar(100)
		/// <summary>
		/// A null LocationTypeID, LocationCategoryID or MediaID leaves the matching association
		/// null rather than excluding the location, because those links left-join.
		/// </summary>
		[Column,     Nullable] public Guid?               LocationTypeID            { get; set; } // uniqueidentifier
		[Column,     Nullable] public Guid?               MediaID                   { get; set; } // uniqueidentifier
		[Column,     Nullable] public Guid?               LocationCategoryID        { get; set; } // uniqueidentifier

		/// <summary>
		/// Like the collections that follow, this matches the other table's LocationID to this key
		/// and left-joins, so locations without such rows still appear in results.
		/// </summary>
		[Association(ThisKey=nameof(LocationID), OtherKey=nameof(AxAdHocAsset.LocationID), CanBeNull=true)]
		public IEnumerable<AxAdHocAsset>? AxAdHocAssets { get; set; }

		[Association(ThisKey=nameof(LocationID), OtherKey=nameof(AxAsset.LocationID), CanBeNull=true)]
		public IEnumerable<AxAsset>? AxAssets { get; set; }

		[Association(ThisKey=nameof(LocationID), OtherKey=nameof(CRMContact.LocationID), CanBeNull=true)]
		public IEnumerable<CRMContact>? CRMContacts { get; set; }

		[Association(ThisKey=nameof(LocationID), OtherKey=nameof(EmbeddableContentLink.LocationID), CanBeNull=true)]
		public IEnumerable<EmbeddableContentLink>? EmbeddableContentLinks { get; set; }

		[Association(ThisKey=nameof(LocationID), OtherKey=nameof(FollowUpAction.LocationID), CanBeNull=true)]
		public IEnumerable<FollowUpAction>? FollowUpActions { get; set; }

		[Association(ThisKey=nameof(LocationID), OtherKey=nameof(HubButton.LocationID), CanBeNull=true)]
		public IEnumerable<HubButton>? HubButtons { get; set; }

		[Association(ThisKey=nameof(LocationID), OtherKey=nameof(Invoice.LocationID), CanBeNull=true)]
		public IEnumerable<Invoice>? Invoices { get; set; }

		[Association(ThisKey=nameof(LocationID), OtherKey=nameof(IoTAlert.LocationID), CanBeNull=true)]
		public IEnumerable<IoTAlert>? IoTAlerts { get; set; }

		[Association(ThisKey=nameof(LocationID), OtherKey=nameof(Job.LocationID), CanBeNull=true)]
		public IEnumerable<Job>? Jobs { get; set; }

		/// <summary>
		/// FK_LocationFormAuditSchedule_Location
		/// </summary>
		[Association(ThisKey=nameof(LocationID), OtherKey=nameof(LocationFormAuditSchedule.LocationID), CanBeNull=true)]
		public IEnumerable<LocationFormAuditSchedule>? LocationFormAuditSchedules { get; set; }

		/// <summary>
		/// One-To-One association with <see cref="LocationMetaData"/> associated
		/// with <see cref="LocationID"/>. MSSQL:FK__LocationM__Locat__7EA29EA1
		/// </summary>
		[Association(ThisKey=nameof(LocationID), OtherKey=nameof(LocationMetaData.LocationID), CanBeNull=true)]
		public LocationMetaData? LocationMetaData { get; set; }

		/// <summary>
		/// FK_Location_LocationCategory
		/// </summary>
		[Association(ThisKey=nameof(LocationCategoryID), OtherKey=nameof(LocationCategory.LocationCategoryID), CanBeNull=true)]
		public LocationCategory? LocationCategory { get; set; }

		/// <summary>
		/// FK_Location_LocationType
		/// </summary>
		[Association(ThisKey=nameof(LocationTypeID), OtherKey=nameof(LocationType.LocationTypeID), CanBeNull=true)]
		public LocationType? LocationType { get; set; }

		/// <summary>
		/// FK_Location_Relations_Media
		/// </summary>
		[Association(ThisKey=nameof(MediaID), OtherKey=nameof(Media.MediaID), CanBeNull=true)]
		public Media? Media { get; set; }

		/// <summary>
		/// Links patrol points by location; PatrolHourlyPoint is also linked from JobType and
		/// LocationType, so the same points can be reached from each of those models.
		/// </summary>
		[Association(ThisKey=nameof(LocationID), OtherKey=nameof(PatrolHourlyPoint.LocationID), CanBeNull=true)]
		public IEnumerable<PatrolHourlyPoint>? PatrolHourlyPoints { get; set; }

		[Association(ThisKey=nameof(LocationID), OtherKey=nameof(QxAudit.LocationID), CanBeNull=true)]
		public IEnumerable<QxAudit>? QxAudits { get; set; }

		/// <summary>
		/// FK_Location_Site
		/// </summary>
		[Association(ThisKey=nameof(SiteID), OtherKey=nameof(Site.SiteID), CanBeNull=false)]
		public Site Site { get; set; } = null!;

		[Association(ThisKey=nameof(LocationID), OtherKey=nameof(SubLocation.LocationID), CanBeNull=true)]
		public IEnumerable<SubLocation>? SubLocations { get; set; }

		[Association(ThisKey=nameof(LocationID), OtherKey=nameof(TAClockEntry.LocationID), CanBeNull=true)]
		public IEnumerable<TAClockEntry>? TAClockEntries { get; set; }

		[Association(ThisKey=nameof(LocationID), OtherKey=nameof(TAShiftPlan.LocationID), CanBeNull=true)]
		public IEnumerable<TAShiftPlan>? TAShiftPlans { get; set; }

		#endregion
	}
}
