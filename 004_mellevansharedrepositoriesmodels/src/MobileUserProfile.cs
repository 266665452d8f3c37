/*
 * Maps dbo.MobileUserProfile for LinqToDB: a profile that optionally points at one configuration
 * record of each kind, each through a nullable key column paired with a single-object association.
 * It also holds a back-reference collection of PDAUserProfile rows that carry this profile's key.
 * A null key column means the profile has no configuration of that kind, and the matching
 * association then stays null.
 */
using LinqToDB.Mapping;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models
{
	[Table(Schema = @"dbo", Name = @"MobileUserProfile")]
	public class MobileUserProfile
	{
		/// <summary>
		/// Primary key, and the value that PDAUserProfiles joins on.
		/// </summary>
		[PrimaryKey, NotNull        ] public System.Guid MobileUserProfileID            { get; set; } // uniqueidentifier
		[Column, Nullable           ] public string      Description                    { get; set; } // nvarchar(256)
		/// <summary>
		/// Required SQL datetime. The default DateTime.MinValue is outside its range, so it must be
		/// set before insert.
		/// </summary>
		[Column, NotNull            ] public System.DateTime CreateDate                 { get; set; } // datetime
		[Column, Nullable           ] public System.Guid? HubConfigID              { get; set; } // uniqueidentifier
		[Column, Nullable           ] public System.Guid? AssetConfigID            { get; set; } // uniqueidentifier
		/// <summary>
		/// Typed int, unlike the Guid keys beside it, and joined to CustomerConfigID on
		/// CustomerConfig.
		/// </summary>
		[Column, Nullable           ] public int?       CustomerConfigID               { get; set; } // int
		[Column, Nullable           ] public System.Guid? PaymentConfigID          { get; set; } // uniqueidentifier
		/// <summary>
		/// Joins to TimeAttendanceConfigID on TAConfig, even though the association property is
		/// named TAConfig.
		/// </summary>
		[Column, Nullable           ] public System.Guid? TimeAttendanceConfigID   { get; set; } // uniqueidentifier
		/// <summary>
		/// Joins to MobileOnlineQueryConfig.MobileOnlineQueryConfigID, not to a column of the same
		/// name.
		/// </summary>
		[Column, Nullable           ] public System.Guid? OnlineQueryConfigID      { get; set; } // uniqueidentifier
		/// <summary>
		/// Joins to ListViewID on JobListView.
		/// </summary>
		[Column, Nullable           ] public System.Guid? JobListViewID            { get; set; } // uniqueidentifier

		#region Associations

		/// <summary>
		/// FK_MobileUserProfile_AssetConfig
		/// </summary>
		[Association(ThisKey = "AssetConfigID", OtherKey = "AssetConfigID", CanBeNull = true)]
		public AssetConfig AssetConfig { get; set; }

		/// <summary>
		/// FK_MobileUserProfile_CustomerConfig
		/// </summary>
		[Association(ThisKey = "CustomerConfigID", OtherKey = "CustomerConfigID", CanBeNull = true)]
		public CustomerConfig CustomerConfig { get; set; }

		/// <summary>
		/// FK_MobileUserProfile_HubConfig
		/// </summary>
		[Association(ThisKey = "HubConfigID", OtherKey = "HubConfigID", CanBeNull = true)]
		public HubConfig HubConfig { get; set; }

		/// <summary>
		/// FK_MobileUserProfile_JobListView
		/// </summary>
		[Association(ThisKey = "JobListViewID", OtherKey = "ListViewID", CanBeNull = true)]
		public JobListView JobListView { get; set; }

		/// <summary>
		/// FK_MobileUserProfile_MobileOnlineQueryConfig
		/// </summary>
		[Association(ThisKey = "OnlineQueryConfigID", OtherKey = "MobileOnlineQueryConfigID", CanBeNull = true)]
		public MobileOnlineQueryConfig MobileOnlineQueryConfig { get; set; }

		/// <summary>
		/// FK_MobileUserProfile_PaymentConfig
		/// </summary>
		[Association(ThisKey = "PaymentConfigID", OtherKey = "PaymentConfigID", CanBeNull = true)]
		public PaymentConfig PaymentConfig { get; set; }

		/// <summary>
		/// FK_PDAUserProfile_MobileUserProfile_BackReference
		/// </summary>
		[Association(ThisKey = "MobileUserProfileID", OtherKey = "MobileUserProfileID", CanBeNull = true)]
		public IEnumerable<PDAUserProfile> PDAUserProfiles { get; set; }

		/// <summary>
		/// FK_MobileUserProfile_TAConfig
		/// </summary>
		[Association(ThisKey = "TimeAttendanceConfigID", OtherKey = "TimeAttendanceConfigID", CanBeNull = true)]
		public TAConfig TAConfig { get; set; }

		#endregion
	}
}
