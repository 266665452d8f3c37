/*
 * Maps dbo.AxAssetDef_History rows through LinqToDB as a flat record of an AxAssetDef's column
 * values: identity, label and name, answer values, icon, flags, location, modifier and group. No
 * property is marked PrimaryKey and none is an association, so queries must join on raw Guid
 * columns such as AssetID or AssetDefGroupID themselves.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// History of mellevan.shared.repositories.models.AxAssetDef
	/// </summary>
	[Table("AxAssetDef_History", Schema="dbo")]
	public class AxAssetDefHistory
	{
		[Column, NotNull] public Guid AssetDefID               { get; set; } // uniqueidentifier
		[Column, NotNull] public Guid AssetID                  { get; set; } // uniqueidentifier
		[Column, NotNull] public string AssetDefLabel          { get; set; } // nvarchar(50)
		[Column, NotNull] public string AssetDefName           { get; set; } // nvarchar(100)
		[Column, NotNull] public bool Enabled                  { get; set; } // bit
		[Column, NotNull] public DateTime CreateDateTimeUTC    { get; set; } // datetime
		/// <summary>
		/// Only the create times are NotNull, so either modify time may be null; client and server
		/// times are kept in separate columns.
		/// </summary>
		[Column, Nullable] public DateTime? ModifyDateTimeUTC   { get; set; } // datetime
		[Column, NotNull] public DateTime ServerCreateDateTimeUTC { get; set; } // datetime
		[Column, Nullable] public DateTime? ServerModifyDateTimeUTC { get; set; } // datetime
		[Column, Nullable] public Guid?  QuestionTypeID        { get; set; } // uniqueidentifier
		/// <summary>
		/// TextValue, NumericValue, PaymentValue and BlobURI are all nullable, and the mapping does
		/// not say which of them applies for a given QuestionTypeID.
		/// </summary>
		[Column, Nullable] public string? TextValue             { get; set; } // nvarchar(1000)
		[Column, Nullable] public double? NumericValue          { get; set; } // float
		[Column, Nullable] public double? PaymentValue          { get; set; } // float
		[Column, Nullable] public string? BlobURI               { get; set; } // nvarchar(256)
		[Column, Nullable] public Guid?  MediaID                { get; set; } // uniqueidentifier
		[Column, Nullable] public string? IconSet               { get; set; } // nvarchar(30)
		[Column, Nullable] public string? IconName              { get; set; } // nvarchar(30)
		[Column, NotNull] public bool ReadOnly                 { get; set; } // bit
		[Column, NotNull] public bool Required                 { get; set; } // bit
		/// <summary>
		/// Latitude and Longitude are plain floats stored beside Position, and nothing in the
		/// mapping keeps the two in step.
		/// </summary>
		[Column, Nullable] public double? Latitude              { get; set; } // float
		[Column, Nullable] public double? Longitude             { get; set; } // float
		[Column, Nullable] public DateTime? GeoTagDateTime      { get; set; } // datetime
		[Column, Nullable] public Microsoft.SqlServer.Types.SqlGeography? Position { get; set; } // geography
		/// <summary>
		/// Maps decimal(18, 2), so values hold at most two decimal places.
		/// </summary>
		[Column, Nullable] public decimal? Radius                { get; set; } // decimal(18, 2)
		/// <summary>
		/// The modifier is recorded either as a Guid here or as text in ModifyPDAUserID, and both
		/// may be null.
		/// </summary>
		[Column, Nullable] public Guid? ModifyWebUserID         { get; set; } // uniqueidentifier
		[Column, Nullable] public string? ModifyPDAUserID        { get; set; } // nvarchar(50)
		/// <summary>
		/// These are ordinary NotNull columns here, while AxAssetDefGroup maps its columns of the
		/// same names with SkipOnInsert and SkipOnUpdate.
		/// </summary>
		[Column, NotNull] public DateTime SysStartTime         { get; set; } // datetime2(9)
		[Column, NotNull] public DateTime SysEndTime           { get; set; } // datetime2(9)
		/// <summary>
		/// Nullable, so a row may carry no group; AxAssetDefGroup joins its AxAssetDefs on a column
		/// of this name.
		/// </summary>
		[Column, Nullable] public Guid?  AssetDefGroupID       { get; set; } // uniqueidentifier
		/// <summary>
		/// Maps varchar, not nvarchar like the other string columns.
		/// </summary>
		[Column, Nullable] public string? TreePath               { get; set; } // varchar(255)
	}
}
