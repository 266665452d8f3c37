#pragma warning disable CS1591

using System;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Contains all ad hoc assets form.
	/// </summary>
	[global::LinqToDB.Mapping.TableAttribute("axAdHocAssetForm", Schema="dbo")]
	public partial class AxAdHocAssetForm
	{
		/// <summary>
		/// unique identifier for this ad hoc asset form
		/// </summary>
		[global::LinqToDB.Mapping.PrimaryKeyAttribute, global::LinqToDB.Mapping.NotNullAttribute] public Guid AdHocAssetFormID { get; set; } = default!; // uniqueidentifier

		/// <summary>
		/// unique identifier for the ad hoc asset record
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NotNullAttribute] public Guid AdHocAssetID { get; set; } = default!; // uniqueidentifier

		/// <summary>
		/// unique identifier for the form 
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NotNullAttribute] public Guid FormID { get; set; } = default!; // uniqueidentifier

		/// <summary>
		/// unique identifier for a completed form
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public Guid? AuditID { get; set; } // uniqueidentifier

		/// <summary>
		/// used to specify if form input is required
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NotNullAttribute] public bool Required { get; set; } = default!; // bit

		/// <summary>
		/// date and time form was created.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NotNullAttribute] public DateTime CreateDate { get; set; } = default!; // datetime

		/// <summary>
		/// FK__axAdHocAs__AdHoc__3588BF37
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="AdHocAssetID", OtherKey="AdHocAssetID", CanBeNull=false)]
		public AxAdHocAsset AxAdHocAsset { get; set; } = null!;

		/// <summary>
		/// FK__axAdHocAs__Audit__377107A9
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="AuditID", OtherKey="AuditID", CanBeNull=true)]
		public QxAudit? QxAudit { get; set; }

		/// <summary>
		/// FK__axAdHocAs__FormI__367CE370
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="FormID", OtherKey="FormID", CanBeNull=false)]
		public QxForm QxForm { get; set; } = null!;
	}
}
#pragma warning restore CS1591
