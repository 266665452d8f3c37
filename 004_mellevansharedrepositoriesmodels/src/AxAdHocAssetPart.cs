#pragma warning disable CS1591

using System;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Contains the ad-hoc asset parts.
	/// </summary>
	[global::LinqToDB.Mapping.TableAttribute("axAdHocAssetPart", Schema="dbo")]
	public partial class AxAdHocAssetPart
	{
		/// <summary>
		/// unique identifier for an ad hoc asset part
		/// </summary>
		[global::LinqToDB.Mapping.PrimaryKeyAttribute, global::LinqToDB.Mapping.NotNullAttribute] public Guid AdHocAssetPartID { get; set; } = default!; // uniqueidentifier

		/// <summary>
		/// unique identifier for the ad hoc asset record
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NotNullAttribute] public Guid AdHocAssetID { get; set; } = default!; // uniqueidentifier

		/// <summary>
		/// unique identifier for the part record
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NotNullAttribute] public Guid PartID { get; set; } = default!; // uniqueidentifier

		/// <summary>
		/// quantity of the part included for this ad hoc asset
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public int? Quantity { get; set; } // int

		/// <summary>
		/// actual trade cost of the part for this ad hoc asset part
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public decimal? TradeCost { get; set; } // decimal(10, 2)

		/// <summary>
		/// actual customer cost of the part for this ad hoc asset part
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public decimal? CustomerCost { get; set; } // decimal(10, 2)

		/// <summary>
		/// serial number of the part
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public string? SerialNumber { get; set; } // nvarchar(100)

		/// <summary>
		/// any notes about the part
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public string? Notes { get; set; } // nvarchar(500)

		/// <summary>
		/// unique identifier for the status of the part
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public Guid? PartStatusID { get; set; } // uniqueidentifier

		/// <summary>
		/// indicates whether the part was fitted or not
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public bool? PartFitted { get; set; } // bit

		/// <summary>
		/// unique identifier for the part add reason
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public Guid? PartAddReasonID { get; set; } // uniqueidentifier

		/// <summary>
		/// indicates whether this record is enabled
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NotNullAttribute] public bool Enabled { get; set; } // bit

		/// <summary>
		/// FK__axAdHocAs__AdHoc__3A4D7454
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="AdHocAssetID", OtherKey="AdHocAssetID", CanBeNull=false)]
		public AxAdHocAsset AxAdHocAsset { get; set; } = null!;

		/// <summary>
		/// FK__axAdHocAs__PartI__3B41988D
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="PartID", OtherKey="PartID", CanBeNull=false)]
		public AxPart AxPart { get; set; } = null!;

		/// <summary>
		/// FK__axAdHocAs__PartA__3D29E0FF
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="PartAddReasonID", OtherKey="PartAddReasonID", CanBeNull=true)]
		public AxPartAddReason? AxPartAddReason { get; set; }

		/// <summary>
		/// FK__axAdHocAs__PartS__3C35BCC6
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="PartStatusID", OtherKey="PartStatusID", CanBeNull=true)]
		public PartStatus? PartStatus { get; set; }
	}
}
#pragma warning restore CS1591
