#pragma warning disable CS1591

using System;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Contains all ad hoc assets.
	/// </summary>
	[global::LinqToDB.Mapping.TableAttribute("axAdHocAsset", Schema="dbo")]
	public partial class AxAdHocAsset
	{
		/// <summary>
		/// unique identifier for an ad hoc asset
		/// </summary>
		[global::LinqToDB.Mapping.PrimaryKeyAttribute, global::LinqToDB.Mapping.NotNullAttribute] public Guid AdHocAssetID { get; set; } = default!; // uniqueidentifier

		/// <summary>
		/// unique identifier for the original asset
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NotNullAttribute] public Guid AssetID { get; set; } = default!; // uniqueidentifier

		/// <summary>
		/// unique identifier that defines the status of this asset
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NotNullAttribute] public int AssetStatusID { get; set; } = default!; // int

		/// <summary>
		/// any additional notes
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public string? Notes { get; set; } // nvarchar(2000)

		/// <summary>
		/// indicates whether the ad hoc asset is enabled.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NotNullAttribute] public bool Enabled { get; set; }

		/// <summary>
		/// unique identifier for the customer
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public Guid? CustomerID { get; set; } // uniqueidentifier

		/// <summary>
		/// unique identifier for the site
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public Guid? SiteID { get; set; } // uniqueidentifier

		/// <summary>
		/// unique identifier for the location
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public Guid? LocationID { get; set; } // uniqueidentifier

		/// <summary>
		/// unique identifier for the sublocation
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public Guid? SublocationID { get; set; } // uniqueidentifier

		/// <summary>
		/// date the asset was moved to an engineer's van stock
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NotNullAttribute] public DateTime StartDateTime { get; set; } // datetime2(0)

		/// <summary>
		/// timestamp of when asset was used on a job
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public DateTime? CompleteDateTime { get; set; } // datetime2(0)

		/// <summary>
		/// identifier for which engineer has the asset in their van stock
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public string? PDAUserID { get; set; } // nvarchar(40)

		/// <summary>
		/// unique identifier for the site operative
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public Guid? SiteOperativeID { get; set; } // uniqueidentifier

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
		/// date and time that the ad hoc asset was created on the server
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NotNullAttribute] public DateTime ServerCreateDateUTC { get; set; } // datetime2(3)

		/// <summary>
		/// last date and time that the ad hoc asset was modified
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public DateTime? ServerModifyDateUTC { get; set; } // datetime2(3)

		/// <summary>
		/// date and time when the last upload of media related to this ad hoc asset was completed
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public DateTime? BlobUploadCompleteDateTime { get; set; } // datetime2(3)

		/// <summary>
		/// FK__axAdHocAs__AdHoc__3588BF37
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="AdHocAssetID", OtherKey="AdHocAssetID", CanBeNull=true)]
		public IEnumerable<AxAdHocAssetForm> AxAdHocAssetForms { get; set; } = null!;

		/// <summary>
		/// FK__axAdHocAs__AdHoc__3A4D7454
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="AdHocAssetID", OtherKey="AdHocAssetID", CanBeNull=true)]
		public IEnumerable<AxAdHocAssetPart> AxAdHocAssetParts { get; set; } = null!;

		/// <summary>
		/// FK__axAdHocAs__Asset__2BFF54FD
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="AssetID", OtherKey="AssetID", CanBeNull=false)]
		public AxAsset AxAsset { get; set; } = null!;

		/// <summary>
		/// FK__axAdHocAs__Asset__2CF37936
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="AssetStatusID", OtherKey="AssetStatusID", CanBeNull=false)]
		public AxAssetStatus AxAssetStatus { get; set; } = null!;

		/// <summary>
		/// FK__axAdHocAs__Custo__2DE79D6F
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="CustomerID", OtherKey="CustomerID", CanBeNull=true)]
		public Customer? Customer { get; set; }

		/// <summary>
		/// FK__axAdHocAs__Locat__2FCFE5E1
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="LocationID", OtherKey="LocationID", CanBeNull=true)]
		public Location? Location { get; set; }

		/// <summary>
		/// FK__axAdHocAs__PDAUs__31B82E53
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="PDAUserID", OtherKey="PDAUserID", CanBeNull=true)]
		public PDAUser? PDAUser { get; set; }

		/// <summary>
		/// FK__axAdHocAs__SiteI__2EDBC1A8
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)]
		public Site? Site { get; set; }

		/// <summary>
		/// FK__axAdHocAs__SiteO__32AC528C
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="SiteOperativeID", OtherKey="SiteOperativeID", CanBeNull=true)]
		public SiteOperative? SiteOperative { get; set; }

		/// <summary>
		/// FK__axAdHocAs__Sublo__30C40A1A
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="SublocationID", OtherKey="SubLocationID", CanBeNull=true)]
		public SubLocation? SubLocation { get; set; }
	}
}
#pragma warning restore CS1591
