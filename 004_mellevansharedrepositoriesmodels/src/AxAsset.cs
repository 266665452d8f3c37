#pragma warning disable CS1591

using System;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models
{
	[global::LinqToDB.Mapping.TableAttribute("axAsset", Schema="dbo")]
	public partial class AxAsset
	{
		/// <summary>
		/// Globally unique identifier for the asset table
		/// </summary>
		[global::LinqToDB.Mapping.PrimaryKeyAttribute, global::LinqToDB.Mapping.NotNullAttribute] public Guid AssetID { get; set; } = default!; // uniqueidentifier

		/// <summary>
		/// Every asset must name a model. The AxModel association is declared with CanBeNull=false,
		/// so queries that navigate to it can join it as required.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NotNullAttribute] public Guid ModelID { get; set; } = default!; // uniqueidentifier
		/// <summary>
		/// Optional, so an asset may have no site. The Site association uses CanBeNull=true, so
		/// navigating to it keeps assets that have no site.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public Guid? SiteID { get; set; } // uniqueidentifier

		/// <summary>
		/// unique identifier for the depot record
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public Guid? DepotID { get; set; } // uniqueidentifier
		/// <summary>
		/// Import rows carry no length, so an asset number copied from AssetImportData must fit in
		/// 25 characters here.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public string? AssetNumber { get; set; } // nvarchar(25)
		/// <summary>
		/// Limited to 50 characters, which is narrower than some other serial number columns in
		/// this model.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public string? SerialNumber { get; set; } // nvarchar(50)
		/// <summary>
		/// Limited to 500 characters.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public string? Description { get; set; } // nvarchar(500)
		/// <summary>
		/// Stored to whole seconds, so a time such as 10:15:30.7 does not come back unchanged.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public DateTime? WarrantyStartDate { get; set; } // datetime2(0)
		/// <summary>
		/// Same whole-second precision as WarrantyStartDate. No rule in this mapping ties it to the
		/// start date.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public DateTime? WarrantyEndDate { get; set; } // datetime2(0)
		/// <summary>
		/// Limited to 200 characters.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public string? Barcode { get; set; } // nvarchar(200)
		/// <summary>
		/// Optional. It is joined to Location through the FK_axAsset_Location association.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public Guid? LocationID { get; set; } // uniqueidentifier
		/// <summary>
		/// Free text only. No association uses this column as a key.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public string? BarcodeLocation { get; set; } // nvarchar(100)
		/// <summary>
		/// Free text of up to 50 characters. No association uses it, so nothing here checks it
		/// against another table.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public string? ThirdPartyID { get; set; } // nvarchar(50)

		/// <summary>
		/// external identifier for the asset's type of form
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public Guid? FormTypeID { get; set; } // uniqueidentifier
		/// <summary>
		/// Nullable, unlike Enabled on AxAdHocAsset. A filter on Enabled == true leaves out rows
		/// where it is null, so null needs its own handling.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public bool? Enabled { get; set; } // bit

		/// <summary>
		/// Date and time at which the asset was created in M-Pro 3 (server clock)
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public DateTime? CreateDate { get; set; } // datetime

		/// <summary>
		/// Date and time at which the asset was created in M-Pro 3
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public DateTime? CreateDateUTC { get; set; } // datetime2(0)
		/// <summary>
		/// Up to 4000 characters, the widest text column on this class.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public string? Notes { get; set; } // nvarchar(4000)

		/// <summary>
		/// Date that asset was installed at the site. Used to calculated repair vs replace settings.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public DateTime? InstallDate { get; set; } // date

		/// <summary>
		/// Optional value to put this asset in a sublocation.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public Guid? SubLocationID { get; set; } // uniqueidentifier

		/// <summary>
		/// Latitude (equator)
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public double? Latitude { get; set; } // float

		/// <summary>
		/// Longitude (prime meridian)
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public double? Longitude { get; set; } // float

		/// <summary>
		/// Date and time when the location was geotagged. 
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public DateTime? GeoTagDateTime { get; set; } // datetime2(3)

		/// <summary>
		/// SQL Geography
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public Microsoft.SqlServer.Types.SqlGeography? Position { get; set; } // geography

		/// <summary>
		/// Radius
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public decimal? Radius { get; set; } // decimal(10, 2)

		/// <summary>
		/// the web user that updated the record
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public Guid? ModifyWebUserID { get; set; } // uniqueidentifier

		/// <summary>
		/// the PDA user that updated the record
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public string? ModifyPDAUserID { get; set; } // nvarchar(40)
		/// <summary>
		/// Left out of every INSERT and UPDATE, so any value set on the object is never written.
		/// The column is not null yet is never inserted, so the database must supply its value.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute(SkipOnInsert=true, SkipOnUpdate=true), global::LinqToDB.Mapping.NotNullAttribute] public DateTime SysStartTime { get; set; } // datetime2(0)
		/// <summary>
		/// Written the same way as SysStartTime: it is only read from the database and never sent
		/// to it.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute(SkipOnInsert=true, SkipOnUpdate=true), global::LinqToDB.Mapping.NotNullAttribute] public DateTime SysEndTime { get; set; } // datetime2(0)

		/// <summary>
		/// unique identifer for the record in axAssetType
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public Guid? AssetTypeID { get; set; } // uniqueidentifier

		/// <summary>
		/// Date and time when the asset was created on the server.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public DateTime? ServerCreateDate { get; set; } // datetime2(0)

		/// <summary>
		/// FK__axAdHocAs__Asset__2BFF54FD
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="AssetID", OtherKey="AssetID", CanBeNull=true)]
		public IEnumerable<AxAdHocAsset> AxAdHocAssets { get; set; } = null!;

		/// <summary>
		/// One-to-many back-reference keyed on AssetID. It stays null unless a query loads it.
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="AssetID", OtherKey="AssetID", CanBeNull=true)]
		public IEnumerable<AxAssetDef> AxAssetDefs { get; set; } = null!;

		/// <summary>
		/// Back-reference on AssetID, filled only when loaded. An asset may have no entries.
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="AssetID", OtherKey="AssetID", CanBeNull=true)]
		public IEnumerable<AxAssetJournal> AxAssetJournals { get; set; } = null!;

		/// <summary>
		/// FK__axAsset__AssetTy__1F997E18
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="AssetTypeID", OtherKey="AssetTypeID", CanBeNull=true)]
		public AxAssetType? AxAssetType { get; set; }

		/// <summary>
		/// FK_axAsset_axDepot
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="DepotID", OtherKey="DepotID", CanBeNull=true)]
		public AxDepot? AxDepot { get; set; }

		/// <summary>
		/// Back-reference on AssetID. Its key names are strings, so renaming AssetID on either side
		/// breaks this join.
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="AssetID", OtherKey="AssetID", CanBeNull=true)]
		public IEnumerable<AxJobTaskAsset> AxJobTaskAssets { get; set; } = null!;

		/// <summary>
		/// FK_axAsset_axModel
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="ModelID", OtherKey="ModelID", CanBeNull=false)]
		public AxModel? AxModel { get; set; }

		/// <summary>
		/// FK_axAsset_c_axFormType
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="FormTypeID", OtherKey="FormTypeID", CanBeNull=true)]
		public CAxFormType? CAxFormType { get; set; }

		/// <summary>
		/// Back-reference on AssetID, filled only when a query loads it.
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="AssetID", OtherKey="AssetID", CanBeNull=true)]
		public IEnumerable<IoTAlert> IoTAlerts { get; set; } = null!;

		/// <summary>
		/// FK_axAsset_Location
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="LocationID", OtherKey="LocationID", CanBeNull=true)]
		public Location? Location { get; set; }

		/// <summary>
		/// FK__axAsset__ModifyP__6E022284
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="ModifyPDAUserID", OtherKey="PDAUserID", CanBeNull=true)]
		public PDAUser? PDAUser { get; set; }

		/// <summary>
		/// The child and parent link collections join on the same AssetID column name in different
		/// tables, so one asset can show up on either side.
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="AssetID", OtherKey="AssetID", CanBeNull=true)]
		public IEnumerable<ReferentialDataLinkChild> ReferentialDataLinkChilds { get; set; } = null!;

		/// <summary>
		/// Same key as ReferentialDataLinkChilds, but read from the parent link table. It is filled
		/// only when loaded.
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="AssetID", OtherKey="AssetID", CanBeNull=true)]
		public IEnumerable<ReferentialDataLinkParent> ReferentialDataLinkParents { get; set; } = null!;

		/// <summary>
		/// FK_axAsset_Site
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)]
		public Site? Site { get; set; }

		/// <summary>
		/// FK__axAsset__SubLoca__04FA9675
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="SubLocationID", OtherKey="SubLocationID", CanBeNull=true)]
		public SubLocation? SubLocation { get; set; }

		/// <summary>
		/// FK__axAsset__ModifyW__6D0DFE4B
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="ModifyWebUserID", OtherKey="WebUserID", CanBeNull=true)]
		public WebUser? WebUser { get; set; }
	}
}
#pragma warning restore CS1591
