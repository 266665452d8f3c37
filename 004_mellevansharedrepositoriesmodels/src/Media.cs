/*
 * Maps one row of dbo.Media for LinqToDB: seven scalar columns describe a stored media item, and
 * the rest of the class is back-reference collections listing the rows in other tables whose media
 * key points at this MediaID. Each association joins on MediaID here, and most match a column also
 * named MediaID on the other side. CustomerConfig is reached four ways, through its MediaID,
 * MediaID2, MediaID3 and MediaID4 columns, which gives four separate collections. Reading a Media
 * row alone does not fill these collections: LinqToDB loads them only when a query asks for them,
 * such as with LoadWith, or uses them inside a query expression.
 */
using LinqToDB.Mapping;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Used to store media and their info
	/// </summary>
	[Table(Schema = @"dbo", Name = @"Media")]
	public class Media
	{
		/// <summary>
		/// Primary key and the ThisKey of every association in the class, so renaming or retyping
		/// it breaks all of the back-references at once. Nothing here generates it, so the caller
		/// must assign a Guid before inserting.
		/// </summary>
		[PrimaryKey, NotNull        ] public System.Guid MediaID              { get; set; } // uniqueidentifier
		/// <summary>
		/// Must fit the nvarchar(8) column. The NotNull attribute only tells LinqToDB that the
		/// column rejects nulls; the C# string itself can still be null, and such a row would then
		/// fail at the database on insert.
		/// </summary>
		[Column, NotNull            ] public string      Extension            { get; set; } // nvarchar(8)
		/// <summary>
		/// Required text whose length is limited by the nvarchar(64) column, so longer values do
		/// not fit.
		/// </summary>
		[Column, NotNull            ] public string      Description          { get; set; } // nvarchar(64)
		/// <summary>
		/// Optional, like MediaURI below, so a Media row can exist with no thumbnail location and
		/// readers must handle null.
		/// </summary>
		[Column, Nullable           ] public string      ThumbnailURI         { get; set; } // nvarchar(512)
		/// <summary>
		/// Optional location of the media itself, up to 512 characters, where null is a valid
		/// stored value.
		/// </summary>
		[Column, Nullable           ] public string      MediaURI             { get; set; } // nvarchar(512)
		/// <summary>
		/// Maps to SQL Server datetime, whose range starts in 1753 and whose precision is about 3
		/// ms. The default DateTime.MinValue is out of that range and must be replaced before
		/// insert, and a time such as 12:00:00.001 reads back rounded to 12:00:00.000.
		/// </summary>
		[Column, NotNull            ] public System.DateTime CreateDate       { get; set; } // datetime
		/// <summary>
		/// Non-nullable bit, so a new object defaults to false and a row inserted without setting
		/// it is stored as not enabled.
		/// </summary>
		[Column, NotNull            ] public bool        Enabled              { get; set; } // bit

		#region Associations

		/// <summary>
		/// FK_AXAssetDef_Media_BackReference
		/// </summary>
		[Association(ThisKey = "MediaID", OtherKey = "MediaID", CanBeNull = true)]
		public IEnumerable<AxAssetDef> AxAssetDefs { get; set; }

		/// <summary>
		/// FK_AxAssetTypeDefault_Media_BackReference
		/// </summary>
		[Association(ThisKey = "MediaID", OtherKey = "MediaID", CanBeNull = true)]
		public IEnumerable<AxAssetTypeDefaultDef> AxAssetTypeDefaultDefs { get; set; }

		/// <summary>
		/// FK_AXAssetType_Media_BackReference
		/// </summary>
		[Association(ThisKey = "MediaID", OtherKey = "MediaID", CanBeNull = true)]
		public IEnumerable<AxAssetType> AxAssetTypes { get; set; }

		/// <summary>
		/// FK_AXDepot_Media_BackReference
		/// </summary>
		[Association(ThisKey = "MediaID", OtherKey = "MediaID", CanBeNull = true)]
		public IEnumerable<AxDepot> AxDepots { get; set; }

		/// <summary>
		/// FK_CustomerConfig_Media3_BackReference
		/// </summary>
		[Association(ThisKey = "MediaID", OtherKey = "MediaID4", CanBeNull = true)]
		public IEnumerable<CustomerConfig> CustomerConfigs { get; set; }

		/// <summary>
		/// FK_Customer_Media_BackReference
		/// </summary>
		[Association(ThisKey = "MediaID", OtherKey = "MediaID", CanBeNull = true)]
		public IEnumerable<Customer> Customers { get; set; }

		/// <summary>
		/// FK_DocStore_Media_BackReference
		/// </summary>
		[Association(ThisKey = "MediaID", OtherKey = "MediaID", CanBeNull = true)]
		public IEnumerable<DocStore> DocStores { get; set; }

		/// <summary>
		/// FK_EntityDocStore_Media_BackReference
		/// </summary>
		[Association(ThisKey = "MediaID", OtherKey = "MediaID", CanBeNull = true)]
		public IEnumerable<EntityDocStore> EntityDocStores { get; set; }

		/// <summary>
		/// FK_CustomerConfig_Media_BackReference
		/// </summary>
		[Association(ThisKey = "MediaID", OtherKey = "MediaID", CanBeNull = true)]
		public IEnumerable<CustomerConfig> FKCustomerConfigs { get; set; }

		/// <summary>
		/// FK_CustomerConfig_Media2_BackReference
		/// </summary>
		[Association(ThisKey = "MediaID", OtherKey = "MediaID2", CanBeNull = true)]
		public IEnumerable<CustomerConfig> FKCustomerConfigs1 { get; set; }

		/// <summary>
		/// FK_CustomerConfig_Media3_BackReference_BackReference
		/// </summary>
		[Association(ThisKey = "MediaID", OtherKey = "MediaID3", CanBeNull = true)]
		public IEnumerable<CustomerConfig> FKCustomerConfigs2 { get; set; }

		/// <summary>
		/// FK_FUAPriority_Media_BackReference
		/// </summary>
		[Association(ThisKey = "MediaID", OtherKey = "MediaID", CanBeNull = true)]
		public IEnumerable<FUAPriority> FUAPrioritys { get; set; }

		/// <summary>
		/// FK_FUAStatus_Media_BackReference
		/// </summary>
		[Association(ThisKey = "MediaID", OtherKey = "MediaID", CanBeNull = true)]
		public IEnumerable<FUAStatus> FUAStatuses { get; set; }

		/// <summary>
		/// FK_FUAType_Media_BackReference
		/// </summary>
		[Association(ThisKey = "MediaID", OtherKey = "MediaID", CanBeNull = true)]
		public IEnumerable<FUAType> FUATypes { get; set; }

		/// <summary>
		/// FK_JobType_Media_BackReference
		/// </summary>
		[Association(ThisKey = "MediaID", OtherKey = "MediaID", CanBeNull = true)]
		public IEnumerable<JobType> JobTypes { get; set; }

		/// <summary>
		/// FK_Location_Media_BackReference
		/// </summary>
		[Association(ThisKey = "MediaID", OtherKey = "MediaID", CanBeNull = true)]
		public IEnumerable<Location> Locations { get; set; }

		/// <summary>
		/// FK_QxAnswerTypeGroup_Media_BackReference
		/// </summary>
		[Association(ThisKey = "MediaID", OtherKey = "MediaID", CanBeNull = true)]
		public IEnumerable<QxAnswerTypeGroup> QxAnswerTypeGroups { get; set; }

		/// <summary>
		/// FK_QxAnswerType_Media_BackReference
		/// </summary>
		[Association(ThisKey = "MediaID", OtherKey = "MediaID", CanBeNull = true)]
		public IEnumerable<QxAnswerType> QxAnswerTypes { get; set; }

		/// <summary>
		/// FK_QxAuditGridCellAnswer_Media_BackReference
		/// </summary>
		[Association(ThisKey = "MediaID", OtherKey = "MediaID", CanBeNull = true)]
		public IEnumerable<QxAuditGridCellAnswer> QxAuditGridCellAnswers { get; set; }

		/// <summary>
		/// FK_QxAuditGridCell_Media_BackReference
		/// </summary>
		[Association(ThisKey = "MediaID", OtherKey = "MediaID", CanBeNull = true)]
		public IEnumerable<QxAuditGridCell> QxAuditGridCells { get; set; }

		/// <summary>
		/// FK_QxAuditQuestionAnswer_Media_BackReference
		/// </summary>
		[Association(ThisKey = "MediaID", OtherKey = "MediaID", CanBeNull = true)]
		public IEnumerable<QxAuditQuestionAnswer> QxAuditQuestionAnswers { get; set; }

		/// <summary>
		/// FK_QxAuditQuestion_Media_BackReference
		/// </summary>
		[Association(ThisKey = "MediaID", OtherKey = "MediaID", CanBeNull = true)]
		public IEnumerable<QxAuditQuestion> QxAuditQuestions { get; set; }

		/// <summary>
		/// FK_QxForm_Media_BackReference
		/// </summary>
		[Association(ThisKey = "MediaID", OtherKey = "MediaID", CanBeNull = true)]
		public IEnumerable<QxForm> QxForms { get; set; }

		/// <summary>
		/// FK_QxFormSection_Media_BackReference
		/// </summary>
		[Association(ThisKey = "MediaID", OtherKey = "MediaID", CanBeNull = true)]
		public IEnumerable<QxFormSection> QxFormSections { get; set; }

		/// <summary>
		/// FK_QxQuestion_Media_BackReference
		/// </summary>
		[Association(ThisKey = "MediaID", OtherKey = "MediaID", CanBeNull = true)]
		public IEnumerable<QxQuestion> QxQuestions { get; set; }

		/// <summary>
		/// FK_RequestType_Media_BackReference
		/// </summary>
		[Association(ThisKey = "MediaID", OtherKey = "MediaID", CanBeNull = true)]
		public IEnumerable<RequestType> RequestTypes { get; set; }

		/// <summary>
		/// FK_Site_Media_BackReference
		/// </summary>
		[Association(ThisKey = "MediaID", OtherKey = "MediaID", CanBeNull = true)]
		public IEnumerable<Site> Sites { get; set; }

		/// <summary>
		/// FK_SubLocation_Media_BackReference
		/// </summary>
		[Association(ThisKey = "MediaID", OtherKey = "MediaID", CanBeNull = true)]
		public IEnumerable<SubLocation> SubLocations { get; set; }

		#endregion
	}
}
