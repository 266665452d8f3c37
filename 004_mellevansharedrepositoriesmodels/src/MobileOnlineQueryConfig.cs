using LinqToDB.Mapping;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Online Query Config for Mobile Applications that can have a different set of Online Query Config Forms defined from Web
	/// </summary>
	[Table(Schema = @"dbo", Name = @"MobileOnlineQueryConfig")]
	public class MobileOnlineQueryConfig
	{
		/// <summary>
		/// Referenced by MobileUserProfile.OnlineQueryConfigID, not by a column of the same name.
		/// </summary>
		[PrimaryKey, NotNull        ] public System.Guid MobileOnlineQueryConfigID { get; set; } // uniqueidentifier
		/// <summary>
		/// Each of these five keys points at OnlineQuery.QueryID through its own foreign key; null
		/// means no query is set for that level.
		/// </summary>
		[Column, Nullable           ] public System.Guid? CRMCustomerQueryID       { get; set; } // uniqueidentifier
		[Column, Nullable           ] public System.Guid? CRMSiteQueryID           { get; set; } // uniqueidentifier
		[Column, Nullable           ] public System.Guid? CRMLocationQueryID       { get; set; } // uniqueidentifier
		[Column, Nullable           ] public System.Guid? CRMSubLocationQueryID    { get; set; } // uniqueidentifier
		[Column, Nullable           ] public System.Guid? CRMFormQueryID           { get; set; } // uniqueidentifier
		/// <summary>
		/// Required, unlike MobileUserProfile.Description, and limited to 256 characters.
		/// </summary>
		[Column, NotNull            ] public string Description                    { get; set; } // nvarchar(256)

		#region Associations

		/// <summary>
		/// FK_MobileOnlineQueryConfig_CustomerOnlineQuery
		/// </summary>
		[Association(ThisKey = "CRMCustomerQueryID", OtherKey = "QueryID", CanBeNull = true)]
		public OnlineQuery FKOnlineQuery { get; set; }

		/// <summary>
		/// FK_MobileOnlineQueryConfig_SiteOnlineQuery
		/// </summary>
		[Association(ThisKey = "CRMSiteQueryID", OtherKey = "QueryID", CanBeNull = true)]
		public OnlineQuery FKOnlineQuery1 { get; set; }

		/// <summary>
		/// FK_MobileOnlineQueryConfig_LocationOnlineQuery
		/// </summary>
		[Association(ThisKey = "CRMLocationQueryID", OtherKey = "QueryID", CanBeNull = true)]
		public OnlineQuery FKOnlineQuery2 { get; set; }

		/// <summary>
		/// FK_MobileOnlineQueryConfig_SubLocationOnlineQuery
		/// </summary>
		[Association(ThisKey = "CRMSubLocationQueryID", OtherKey = "QueryID", CanBeNull = true)]
		public OnlineQuery FKOnlineQuery3 { get; set; }

		/// <summary>
		/// FK_MobileUserProfile_MobileOnlineQueryConfig_BackReference
		/// </summary>
		[Association(ThisKey = "MobileOnlineQueryConfigID", OtherKey = "OnlineQueryConfigID", CanBeNull = true)]
		public IEnumerable<MobileUserProfile> MobileUserProfiles { get; set; }

		/// <summary>
		/// FK_MobileOnlineQueryConfig_FormOnlineQuery
		/// </summary>
		[Association(ThisKey = "CRMFormQueryID", OtherKey = "QueryID", CanBeNull = true)]
		public OnlineQuery OnlineQuery { get; set; }

		#endregion
	}
}
