/*
 * Maps dbo.IoTAlert: each row records a device reading at a time stamp, the target it was checked
 * against, and optional links to a job, customer, site, location, sublocation and asset. The
 * single-object associations join on those nullable Guid columns with CanBeNull=true, so linq2db
 * builds left joins, and an alert with no site still comes back with Site set to null. AlertID is
 * also the key that ReferentialDataLinkChild and ReferentialDataLinkParent rows reference through
 * their IoTAlertID columns.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("IoTAlert", Schema="dbo")]
	public class IoTAlert
	{
		/// <summary>
		/// No Identity attribute is set, so the caller supplies this Guid before insert.
		/// </summary>
		[PrimaryKey, NotNull] public System.Guid           AlertID              { get; set; } // uniqueidentifier
		/// <summary>
		/// Null means no job; the Job navigation then resolves to null rather than filtering the
		/// alert out.
		/// </summary>
		[Column,     Nullable] public System.Guid?          JobID                { get; set; } // uniqueidentifier

		[Column,       NotNull] public string                DeviceID             { get; set; } // varchar(50)
		[Column,       Nullable] public string                DeviceName           { get; set; } // varchar(100)

		/// <summary>
		/// A SQL datetime holds no offset or zone, and its precision is coarser than DateTime's, so
		/// stored values may be rounded.
		/// </summary>
		[Column,       NotNull] public System.DateTime        TimeStamp            { get; set; } // datetime
		[Column,       NotNull] public string                Type                 { get; set; } // varchar(50)
		/// <summary>
		/// CurrentValue and the target values use decimal, which matches the SQL decimal columns
		/// without float rounding.
		/// </summary>
		[Column,       NotNull] public decimal                CurrentValue         { get; set; } // decimal

		/// <summary>
		/// nvarchar(5) holds at most five characters, unlike the varchar columns around it.
		/// </summary>
		[Column,       NotNull] public string                TargetOperator       { get; set; } // nvarchar(5)
		[Column,       NotNull] public decimal                TargetPeriodDuration { get; set; } // decimal
		[Column,       NotNull] public decimal                TargetValue1         { get; set; } // decimal
		/// <summary>
		/// TargetValue2, TargetSummary and TargetPeriod are the optional parts of the target, while
		/// TargetValue1 and TargetPeriodDuration are mapped as not null.
		/// </summary>
		[Column,     Nullable] public decimal?                 TargetValue2         { get; set; } // decimal
		[Column,     Nullable] public string                 TargetSummary        { get; set; } // varchar(500)
		[Column,     Nullable] public string                 TargetPeriod         { get; set; } // varchar(50)

		/// <summary>
		/// These five IDs are independent nullable columns; the mapping does not require that a
		/// site belong to the chosen customer or a location to the chosen site.
		/// </summary>
		[Column,     Nullable] public System.Guid?          CustomerID           { get; set; } // uniqueidentifier
		[Column,     Nullable] public System.Guid?          SiteID               { get; set; } // uniqueidentifier
		[Column,     Nullable] public System.Guid?          LocationID           { get; set; } // uniqueidentifier
		[Column,     Nullable] public System.Guid?          SubLocationID        { get; set; } // uniqueidentifier
		[Column,     Nullable] public System.Guid?          AssetID              { get; set; } // uniqueidentifier

		[Column,     Nullable] public string                 Title                { get; set; } // varchar(100)
		[Column,     Nullable] public string                 Description          { get; set; } // varchar(200)

		#region Associations

		/// <summary>
		/// FK_IoTAlert_AxAsset
		/// </summary>
		[Association(ThisKey="AssetID", OtherKey="AssetID", CanBeNull=true)]
		public AxAsset AxAsset { get; set; } // FK_IoTAlert_AxAsset

		/// <summary>
		/// FK_IoTAlert_Customer
		/// </summary>
		[Association(ThisKey="CustomerID", OtherKey="CustomerID", CanBeNull=true)]
		public Customer Customer { get; set; } // FK_IoTAlert_Customer

		/// <summary>
		/// FK_IoTAlert_Job
		/// </summary>
		[Association(ThisKey="JobID", OtherKey="JobID", CanBeNull=true)]
		public Job Job { get; set; } // FK_IoTAlert_Job

		/// <summary>
		/// FK_IoTAlert_Location
		/// </summary>
		[Association(ThisKey="LocationID", OtherKey="LocationID", CanBeNull=true)]
		public Location Location { get; set; } // FK_IoTAlert_Location

		/// <summary>
		/// FK_ReferentialDataLink_Child_IoTAlert backreference
		/// </summary>
		[Association(ThisKey="AlertID", OtherKey="IoTAlertID", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<mellevan.shared.repositories.models.ReferentialDataLinkChild> ReferentialDataLinkChilds { get; set; } // FK_ReferentialDataLink_Child_IoTAlert

		/// <summary>
		/// FK_ReferentialDataLink_Parent_IoTAlert backreference
		/// </summary>
		[Association(ThisKey="AlertID", OtherKey="IoTAlertID", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<mellevan.shared.repositories.models.ReferentialDataLinkParent> ReferentialDataLinkParents { get; set; } // FK_ReferentialDataLink_Parent_IoTAlert

		/// <summary>
		/// FK_IoTAlert_Site
		/// </summary>
		[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)]
		public Site Site { get; set; } // FK_IoTAlert_Site

		/// <summary>
		/// FK_IoTAlert_SubLocation
		/// </summary>
		[Association(ThisKey="SubLocationID", OtherKey="SubLocationID", CanBeNull=true)]
		public SubLocation SubLocation { get; set; } // FK_IoTAlert_SubLocation

		#endregion
	}
}
