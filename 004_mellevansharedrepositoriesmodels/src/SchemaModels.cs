/*
 * Maps a set of SQL Server tables in the dbo schema onto plain classes that LinqToDB reads and
 * writes: part add reasons, part categories and subcategories, barcode rules with their fields and
 * searches, Bluetooth configurations and their rules, camera quality settings, form types, and
 * client portals with their request types. Scalar properties map to columns through the Column,
 * PrimaryKey, NotNull and Nullable attributes. Association properties describe foreign keys by
 * pairing ThisKey on this class with OtherKey on the related class. These navigation properties
 * stay empty on a plain table read; they are filled only when a query asks for them, for example
 * with LoadWith. Using one inside a query expression makes LinqToDB emit a join: a LEFT JOIN when
 * CanBeNull is true and an INNER JOIN when it is false.
 */
using mellevan.shared.repositories.models.interfaces;
using System;
using System.Collections.Generic;
using System.Collections;
using LinqToDB;
using LinqToDB.Mapping; 
using LinqToDB.Common; 

namespace mellevan.shared.repositories.models
{
	#region  Table models
	/// <summary>
	/// Table: dbo.axPartAddReason
	/// </summary>
	[Table("axPartAddReason", Schema="dbo")]
	public class AxPartAddReason
	{
		/// <summary>
		/// The key has no Identity attribute, so the Guid held in the object is the value written
		/// on insert, and the caller must set a fresh one before inserting.
		/// </summary>
		[PrimaryKey, NotNull    ] public System.Guid              PartAddReasonID       { get; set; } // uniqueidentifier
		[Column,     NotNull    ] public string                   Label                 { get; set; } // nvarchar(50)
		/// <summary>
		/// Nullable bit, so a row can hold null, false or true; a filter such as JobPart == true
		/// matches only rows storing 1 and skips nulls.
		/// </summary>
		[Column,       Nullable ] public bool?                    JobPart               { get; set; } // bit
		[Column,       Nullable ] public bool?                    AssetPart             { get; set; } // bit
		[Column,     NotNull    ] public bool                     Enabled               { get; set; } // bit
		/// <summary>
		/// Optional link to AxPart; because the AxPart association is CanBeNull=true, a null PartID
		/// leaves that navigation null rather than dropping the row from a joined query.
		/// </summary>
		[Column,       Nullable ] public Guid?                    PartID                { get; set; } // uniqueidentifier
		/// <summary>
		/// Non-nullable bit, so a new object that never sets it is inserted as false.
		/// </summary>
		[Column,     NotNull    ] public bool                     RequiresNotes         { get; set; } // bit

		#region Associations

		/// <summary>
		/// FK_axAdHocAssetPart_axPartAddReason_BackReference
		/// </summary>
		[Association(ThisKey="PartAddReasonID", OtherKey="PartAddReasonID", CanBeNull=true)]
		public IEnumerable<AxAdHocAssetPart> AxAdHocAssetParts { get; set; }

		/// <summary>
		/// FK_axJobPart_axPartAddReason_BackReference
		/// </summary>
		[Association(ThisKey="PartAddReasonID", OtherKey="PartAddReasonID", CanBeNull=true)]
		public IEnumerable<AxJobPart> AxJobParts { get; set; }

		/// <summary>
		/// FK_axJobTaskAssetPart_axPartAddReason_BackReference
		/// </summary>
		[Association(ThisKey="PartAddReasonID", OtherKey="PartAddReasonID", CanBeNull=true)]
		public IEnumerable<AxJobTaskAssetPart> AxJobTaskAssetParts { get; set; }

		/// <summary>
		/// FK__axPartAdd__PartI__73A521EA
		/// </summary>
		[Association(ThisKey="PartID", OtherKey="PartID", CanBeNull=true)]
		public AxPart AxPart { get; set; }

		#endregion
	}

	/// <summary>
	/// Table: dbo.axPartCategory
	/// </summary>
	[Table("axPartCategory", Schema="dbo")]
	public class AxPartCategory
	{
		/// <summary>
		/// Matched against AxPartSubCategory.CategoryID to fill the AxPartSubCategories
		/// back-reference.
		/// </summary>
		[PrimaryKey, NotNull    ] public System.Guid              CategoryID            { get; set; } // uniqueidentifier
		/// <summary>
		/// Nullable name, so readers must handle a category with no name; nvarchar(50) length is
		/// enforced by the database, not by this class.
		/// </summary>
		[Column,       Nullable ] public string                   CategoryName          { get; set; } // nvarchar(50)
		[Column,     NotNull    ] public bool                     Enabled               { get; set; } // bit

		#region Associations

		/// <summary>
		/// FK_axPartSubCategory_axPartCategory_BackReference
		/// </summary>
		[Association(ThisKey="CategoryID", OtherKey="CategoryID", CanBeNull=true)]
		public IEnumerable<AxPartSubCategory> AxPartSubCategories { get; set; }

		#endregion
	}

	/// <summary>
	/// Table: dbo.axPartSubCategory
	/// </summary>
	[Table("axPartSubCategory", Schema="dbo")]
	public class AxPartSubCategory
	{
		/// <summary>
		/// Joined to AxPart.PartSubCategoryID, not to a column named SubCategoryID, by the AxParts
		/// association below.
		/// </summary>
		[PrimaryKey, NotNull    ] public System.Guid              SubCategoryID         { get; set; } // uniqueidentifier
		[Column,       Nullable ] public string                   SubCategoryName       { get; set; } // nvarchar(50)
		/// <summary>
		/// Nullable parent key; a subcategory with null CategoryID still comes back from a query
		/// that uses the AxPartCategory association, with that navigation left null.
		/// </summary>
		[Column,       Nullable ] public Guid?                    CategoryID            { get; set; } // uniqueidentifier
		[Column,     NotNull    ] public bool                     Enabled               { get; set; } // bit

		#region Associations

		/// <summary>
		/// FK_axPartSubCategory_axPartCategory
		/// </summary>
		[Association(ThisKey="CategoryID", OtherKey="CategoryID", CanBeNull=true)]
		public AxPartCategory AxPartCategory { get; set; }

		/// <summary>
		/// FK_axPart_axPartSubCategory_BackReference
		/// </summary>
		[Association(ThisKey="SubCategoryID", OtherKey="PartSubCategoryID", CanBeNull=true)]
		public IEnumerable<AxPart> AxParts { get; set; }

		#endregion
	}

	/// <summary>
	/// Table: dbo.AzureSQLMaintenanceLog
	/// </summary>
	[Table("AzureSQLMaintenanceLog", Schema="dbo")]
	public class AzureSQLMaintenanceLog
	{
		/// <summary>
		/// Maps to the lowercase column id; Identity makes the database generate it, so LinqToDB
		/// leaves it out of inserts and InsertWithInt64Identity is the way to get the new value
		/// back.
		/// </summary>
		[Column("id"),                            PrimaryKey, Identity] public long       Id            { get; set; }
		/// <summary>
		/// SQL datetime has about 3 ms precision, so a DateTime written here can read back slightly
		/// rounded.
		/// </summary>
		[Column,                                  Nullable            ] public DateTime? OperationTime { get; set; } // datetime
		/// <summary>
		/// The column is named command in lowercase; varchar(2000) is non-Unicode, so characters
		/// outside the database code page may not survive the round trip.
		/// </summary>
		[Column("command"),                       Nullable            ] public string   Command       { get; set; } // varchar(2000)
		[Column,                                  Nullable            ] public string   ExtraInfo     { get; set; } // varchar(4000)
		/// <summary>
		/// Start and end are both nullable, so a duration can be computed only after checking that
		/// both have values.
		/// </summary>
		[Column,                                  Nullable            ] public DateTime? StartTime     { get; set; } // datetime
		[Column,                                  Nullable            ] public DateTime? EndTime       { get; set; } // datetime
		/// <summary>
		/// Unlike Command and ExtraInfo this is nvarchar, so Unicode text is kept.
		/// </summary>
		[Column,                                  Nullable            ] public string   StatusMessage { get; set; } // nvarchar(100)
	}

	/// <summary>
	/// Table: dbo.BarcodeField
	/// </summary>
	[Table("BarcodeField", Schema="dbo")]
	public class BarcodeField
	{
		[PrimaryKey, NotNull    ] public System.Guid              BarcodeFieldID        { get; set; } // uniqueidentifier
		/// <summary>
		/// Required key; the BarcodeRule association is CanBeNull=false, so a query that uses it
		/// becomes an inner join and drops fields whose rule row is absent.
		/// </summary>
		[Column,     NotNull    ] public System.Guid              BarcodeRuleID         { get; set; } // uniqueidentifier
		[Column,     NotNull    ] public string                   BarcodeFormula        { get; set; } // varchar(50)
		/// <summary>
		/// Required varchar(50); a null string here makes the insert fail in the database, since
		/// NotNull is not checked by C#.
		/// </summary>
		[Column,     NotNull    ] public string                   PopulateField         { get; set; } // varchar(50)

		#region Associations

		/// <summary>
		/// FK__BarcodeFi__Barco__79E80B25
		/// </summary>
		[Association(ThisKey="BarcodeRuleID", OtherKey="BarcodeRuleID", CanBeNull=false)]
		public BarcodeRule BarcodeRule { get; set; }

		#endregion
	}

	/// <summary>
	/// Table: dbo.BarcodeRule
	/// </summary>
	[Table("BarcodeRule", Schema="dbo")]
	public class BarcodeRule
	{
		/// <summary>
		/// Referenced by four back-reference collections; QxQuestions matches it against
		/// QxQuestion.DecodeID rather than a column named BarcodeRuleID.
		/// </summary>
		[PrimaryKey, NotNull ] public System.Guid           BarcodeRuleID         { get; set; } // uniqueidentifier
		/// <summary>
		/// Non-Unicode varchar(50) and required.
		/// </summary>
		[Column,     NotNull ] public string                RuleName              { get; set; } // varchar(50)

		#region Associations

		/// <summary>
		/// FK__axModel__Barcode__7AD008E4_BackReference
		/// </summary>
		[Association(ThisKey="BarcodeRuleID", OtherKey="BarcodeRuleID", CanBeNull=true)]
		public IEnumerable<AxModel> AxModels { get; set; }

		/// <summary>
		/// FK__BarcodeFi__Barco__79E80B25_BackReference
		/// </summary>
		[Association(ThisKey="BarcodeRuleID", OtherKey="BarcodeRuleID", CanBeNull=true)]
		public IEnumerable<BarcodeField> BarcodeFields { get; set; }

		/// <summary>
		/// FK_BarcodeSearch_References_BarcodeRule_BackReference
		/// </summary>
		[Association(ThisKey="BarcodeRuleID", OtherKey="BarcodeRuleID", CanBeNull=true)]
		public IEnumerable<BarcodeSearch> BarcodeSearchs { get; set; }

		/// <summary>
		/// FK_qxQuestion_BarcodeRule_BackReference
		/// </summary>
		[Association(ThisKey="BarcodeRuleID", OtherKey="DecodeID", CanBeNull=true)]
		public IEnumerable<QxQuestion> QxQuestions { get; set; }

		#endregion
	}

	/// <summary>
	/// Table: dbo.BarcodeSearch
	/// </summary>
	[Table("BarcodeSearch", Schema="dbo")]
	public class BarcodeSearch
	{
		[PrimaryKey, NotNull    ] public System.Guid              BarcodeSearchID       { get; set; } // uniqueidentifier
		/// <summary>
		/// Required link to the owning rule; the association is CanBeNull=false, so a join through
		/// it is an inner join.
		/// </summary>
		[Column,     NotNull    ] public System.Guid              BarcodeRuleID         { get; set; } // uniqueidentifier
		[Column,     NotNull    ] public string                   BarcodeFormula        { get; set; } // varchar(50)
		[Column,     NotNull    ] public string                   SearchField           { get; set; } // varchar(50)
		/// <summary>
		/// Nullable order; sorting ascending on SQL Server puts null SearchOrder rows before rows
		/// with values, e.g. null, 1, 2.
		/// </summary>
		[Column,       Nullable ] public int?                     SearchOrder           { get; set; } // int

		#region Associations

		/// <summary>
		/// FK_BarcodeSearch_References_BarcodeRule
		/// </summary>
		[Association(ThisKey="BarcodeRuleID", OtherKey="BarcodeRuleID", CanBeNull=false)]
		public BarcodeRule BarcodeRule { get; set; }

		#endregion
	}

	/// <summary>
	/// Table: dbo.BluetoothConfig
	/// </summary>
	[Table("BluetoothConfig", Schema="dbo")]
	public class BluetoothConfig
	{
		[PrimaryKey, NotNull    ] public System.Guid              BluetoothConfigID     { get; set; } // uniqueidentifier
		[Column,     NotNull    ] public string                   Description           { get; set; } // nvarchar(50)
		[Column,     NotNull    ] public bool                     Enabled               { get; set; } // bit
		/// <summary>
		/// Non-nullable bit, read as false when the row stores 0.
		/// </summary>
		[Column,     NotNull    ] public bool                     AutoSelectFirstDevice { get; set; } // bit
		/// <summary>
		/// Nullable, so null means no threshold is stored; callers must test HasValue before
		/// comparing.
		/// </summary>
		[Column,       Nullable ] public int?                     MinimumRSSI           { get; set; } // int
		[Column,     NotNull    ] public bool                     FilterAnonymousDevices { get; set; } // bit
		/// <summary>
		/// nvarchar(max) has no length limit in the database, unlike the 50-character Description.
		/// </summary>
		[Column,       Nullable ] public string                   DeviceNameContains    { get; set; } // nvarchar(max)
		/// <summary>
		/// Nullable; code reading it needs its own default when no timeout is stored.
		/// </summary>
		[Column,       Nullable ] public int?                     ScanTimeout           { get; set; } // int

		#region Associations

		/// <summary>
		/// FK_BluetoothConfigRule_BluetoothConfig_BackReference
		/// </summary>
		[Association(ThisKey="BluetoothConfigID", OtherKey="BluetoothConfigID", CanBeNull=true)]
		public IEnumerable<BluetoothConfigRule> BluetoothConfigRules { get; set; }

		/// <summary>
		/// FK_qxQuestionType_BluetoothConfig_BackReference
		/// </summary>
		[Association(ThisKey="BluetoothConfigID", OtherKey="BluetoothConfigID", CanBeNull=true)]
		public IEnumerable<QxQuestionType> QxQuestionTypes { get; set; }

		#endregion
	}

	/// <summary>
	/// Table: dbo.BluetoothConfigRule
	/// </summary>
	[Table("BluetoothConfigRule", Schema="dbo")]
	public class BluetoothConfigRule
	{
		[PrimaryKey, NotNull    ] public System.Guid              BluetoothConfigRuleID { get; set; } // uniqueidentifier
		/// <summary>
		/// Required parent key; the BluetoothConfig association uses CanBeNull=false, so joins
		/// through it are inner joins.
		/// </summary>
		[Column,     NotNull    ] public System.Guid              BluetoothConfigID     { get; set; } // uniqueidentifier
		/// <summary>
		/// Optional, while ServiceUUID and CharacteristicUUID below are required, so a rule can
		/// name a service and characteristic without naming a device.
		/// </summary>
		[Column,       Nullable ] public string                   DeviceUUID            { get; set; } // nvarchar(50)
		[Column,     NotNull    ] public string                   ServiceUUID           { get; set; } // nvarchar(50)
		[Column,     NotNull    ] public string                   CharacteristicUUID    { get; set; } // nvarchar(50)
		[Column,     NotNull    ] public string                   ConnectType           { get; set; } // nvarchar(50)
		[Column,     NotNull    ] public string                   ReadAsDataType        { get; set; } // nvarchar(50)
		/// <summary>
		/// Non-nullable int, so every rule has a sort position and ordering by it never meets
		/// nulls.
		/// </summary>
		[Column,     NotNull    ] public int                      SortOrder             { get; set; } // int
		[Column,       Nullable ] public string                   Description           { get; set; } // nvarchar(50)
		[Column,     NotNull    ] public bool                     AutoReconnectOnDisconnect { get; set; } // bit
		/// <summary>
		/// ConnectionTimeout is nullable but ReadingTimeout is required, so only the connection
		/// timeout can be absent.
		/// </summary>
		[Column,       Nullable ] public int?                     ConnectionTimeout     { get; set; } // int
		[Column,     NotNull    ] public int                      ReadingTimeout        { get; set; } // int
		/// <summary>
		/// Nullable, unlike the required ConnectType above; both are separate columns and are
		/// mapped independently.
		/// </summary>
		[Column,       Nullable ] public string                   ConnectionType        { get; set; } // nvarchar(50)
		[Column,     NotNull    ] public string                   ReadingType           { get; set; } // nvarchar(50)

		#region Associations

		/// <summary>
		/// FK_BluetoothConfigRule_BluetoothConfig
		/// </summary>
		[Association(ThisKey="BluetoothConfigID", OtherKey="BluetoothConfigID", CanBeNull=false)]
		public BluetoothConfig BluetoothConfig { get; set; }

		#endregion
	}

	/// <summary>
	/// Table: dbo.CameraQualitySetting
	/// </summary>
	[Table("CameraQualitySetting", Schema="dbo")]
	public class CameraQualitySetting
	{
		/// <summary>
		/// The string name is itself the primary key, so rows are looked up by name and duplicate
		/// names are rejected by the database.
		/// </summary>
		[Column,     PrimaryKey, NotNull] public string SettingName { get; set; } // nvarchar(20)
		/// <summary>
		/// Lowercase column names map to PascalCase properties through the names given to Column.
		/// </summary>
		[Column("picWidth"),     NotNull] public int    PicWidth    { get; set; } // int
		[Column("picHeight"),    NotNull] public int    PicHeight   { get; set; } // int
		/// <summary>
		/// Required int with no range check here; any limits are up to the database or the callers.
		/// </summary>
		[Column("picQuality"),   NotNull] public int    PicQuality  { get; set; } // int
	}

	/// <summary>
	/// Table: dbo.c_axFormType
	/// </summary>
	[Table("c_axFormType", Schema="dbo")]
	public class CAxFormType
	{
		/// <summary>
		/// Referenced by AxAsset.FormTypeID through the AxAssets back-reference.
		/// </summary>
		[PrimaryKey, NotNull    ] public System.Guid              FormTypeID            { get; set; } // uniqueidentifier
		/// <summary>
		/// char(10) is fixed width, so SQL Server pads shorter values with spaces; ABC is read back
		/// as ABC followed by seven spaces. SQL comparisons ignore the padding, but C# string
		/// equality does not, so trimming is needed before comparing in memory.
		/// </summary>
		[Column,       Nullable ] public string                   FormType              { get; set; } // char(10)

		#region Associations

		/// <summary>
		/// FK_axAsset_c_axFormType_BackReference
		/// </summary>
		[Association(ThisKey="FormTypeID", OtherKey="FormTypeID", CanBeNull=true)]
		public IEnumerable<AxAsset> AxAssets { get; set; }

		#endregion
	}

	/// <summary>
	/// Table: dbo.ClientPortal
	/// </summary>
	[Table("ClientPortal", Schema="dbo")]
	public class ClientPortal
	{
		/// <summary>
		/// Key shared with the three back-reference collections below, each matched on
		/// ClientPortalID.
		/// </summary>
		[PrimaryKey, NotNull    ] public System.Guid              ClientPortalID        { get; set; } // uniqueidentifier
		[Column,     NotNull    ] public string                   Description           { get; set; } // nvarchar(50)
		/// <summary>
		/// Creator key; it drives FKWebUser, which is CanBeNull=false, so an inner join through it
		/// needs the creating user row to exist.
		/// </summary>
		[Column,     NotNull    ] public System.Guid              CreateWebuserID       { get; set; } // uniqueidentifier
		/// <summary>
		/// Modifier key; it drives the WebUser association, which is CanBeNull=true, so it stays
		/// null until someone modifies the portal.
		/// </summary>
		[Column,       Nullable ] public Guid?                    ModifyWebuserID       { get; set; } // uniqueidentifier
		/// <summary>
		/// Non-nullable datetime, so every row has a creation time; the UTC suffix is only in the
		/// name and is not enforced by the type.
		/// </summary>
		[Column,     NotNull    ] public DateTime                 CreateDateUTC         { get; set; } // datetime
		/// <summary>
		/// Null until a modification is recorded, matching the nullable ModifyWebuserID.
		/// </summary>
		[Column,       Nullable ] public DateTime?                ModifyDateUTC         { get; set; } // datetime
		[Column,       Nullable ] public string                   LandingPage           { get; set; } // varchar(350)
		[Column,     NotNull    ] public bool                     Enabled               { get; set; } // bit
		/// <summary>
		/// Each of these non-nullable bits maps to its own column; a new object inserts false for
		/// every flag it leaves unset.
		/// </summary>
		[Column,     NotNull    ] public bool                     CRM                   { get; set; } // bit
		[Column,     NotNull    ] public bool                     Jobs                  { get; set; } // bit
		[Column,     NotNull    ] public bool                     Flows                 { get; set; } // bit
		[Column,     NotNull    ] public bool                     Assets                { get; set; } // bit
		[Column,     NotNull    ] public bool                     Orders                { get; set; } // bit
		[Column,     NotNull    ] public bool                     FollowUpActions       { get; set; } // bit
		[Column,     NotNull    ] public bool                     Quotes                { get; set; } // bit
		[Column,     NotNull    ] public bool                     Invoices              { get; set; } // bit
		[Column,     NotNull    ] public bool                     Documents             { get; set; } // bit
		[Column,     NotNull    ] public bool                     Reports               { get; set; } // bit
		[Column,     NotNull    ] public bool                     Requests              { get; set; } // bit
		/// <summary>
		/// The RequestsCan flags are separate columns from Requests; nothing in this class ties
		/// them to it or to each other.
		/// </summary>
		[Column,     NotNull    ] public bool                     RequestsCanRead       { get; set; } // bit
		[Column,     NotNull    ] public bool                     RequestsCanCreate     { get; set; } // bit
		[Column,     NotNull    ] public bool                     RequestsCanEdit       { get; set; } // bit
		[Column,     NotNull    ] public bool                     RequestsCanDelete     { get; set; } // bit
		/// <summary>
		/// nvarchar(max), so there is no length cap in the database, unlike LandingPage at
		/// varchar(350).
		/// </summary>
		[Column,       Nullable ] public string                   ClientPortalLogoURI   { get; set; } // nvarchar(max)
		[Column,     NotNull    ] public bool                     ShowCustomerConfigLogo { get; set; } // bit
		[Column,       Nullable ] public string                   LandingPageTitle      { get; set; } // nvarchar(400)
		[Column,       Nullable ] public string                   LandingPageText       { get; set; } // nvarchar(max)
		[Column,     NotNull    ] public bool                     ShowEntityLogo        { get; set; } // bit
		[Column,     NotNull    ] public bool                     CanUserRequestAccess  { get; set; } // bit
		/// <summary>
		/// Required and up to 2048 non-Unicode characters; a null value makes the insert fail in
		/// the database.
		/// </summary>
		[Column,     NotNull    ] public string                   LoginPath             { get; set; } // varchar(2048)
		[Column,     NotNull    ] public bool                     RequestsCanCancel     { get; set; } // bit
		[Column,     NotNull    ] public bool                     ClockEntries          { get; set; } // bit

		#region Associations

		/// <summary>
		/// FK_ClientPortalRequestType_ClientPortal_BackReference
		/// </summary>
		[Association(ThisKey="ClientPortalID", OtherKey="ClientPortalID", CanBeNull=true)]
		public IEnumerable<ClientPortalRequestType> ClientPortalRequestTypes { get; set; }

		/// <summary>
		/// FK_ClientPortalUser_ClientPortal_BackReference
		/// </summary>
		[Association(ThisKey="ClientPortalID", OtherKey="ClientPortalID", CanBeNull=true)]
		public IEnumerable<ClientPortalUser> ClientPortalUsers { get; set; }

		/// <summary>
		/// FK_EmbeddableContentLink_ClientPortal_BackReference
		/// </summary>
		[Association(ThisKey="ClientPortalID", OtherKey="ClientPortalID", CanBeNull=true)]
		public IEnumerable<EmbeddableContentLink> EmbeddableContentLinks { get; set; }

		/// <summary>
		/// FK_ClientPortal_WebUser
		/// </summary>
		[Association(ThisKey="CreateWebuserID", OtherKey="WebUserID", CanBeNull=false)]
		public WebUser FKWebUser { get; set; }

		/// <summary>
		/// FK_ClientPortal_WebUser1
		/// </summary>
		[Association(ThisKey="ModifyWebuserID", OtherKey="WebUserID", CanBeNull=true)]
		public WebUser WebUser { get; set; }

		#endregion
	}

	/// <summary>
	/// Table: dbo.ClientPortalRequestType
	/// </summary>
	[Table("ClientPortalRequestType", Schema="dbo")]
	public class ClientPortalRequestType
	{
		/// <summary>
		/// Position 1 of a two-column composite key; the pair of ClientPortalID and RequestTypeID
		/// must be unique, so one portal can link to the same request type only once.
		/// </summary>
		[PrimaryKey(1), NotNull] public System.Guid ClientPortalID { get; set; } // uniqueidentifier
		/// <summary>
		/// Position 2 of the composite key; both associations here are CanBeNull=false, so joining
		/// through either one drops a link row whose portal or request type is absent.
		/// </summary>
		[PrimaryKey(2), NotNull] public System.Guid RequestTypeID { get; set; } // uniqueidentifier

		#region Associations

		/// <summary>
		/// FK_ClientPortalRequestType_ClientPortal
		/// </summary>
		[Association(ThisKey="ClientPortalID", OtherKey="ClientPortalID", CanBeNull=false)]
		public ClientPortal ClientPortal { get; set; }

		/// <summary>
		/// FK_ClientPortalRequestType_RequestType
		/// </summary>
		[Association(ThisKey="RequestTypeID", OtherKey="RequestTypeID", CanBeNull=false)]
		public RequestType RequestType { get; set; }

		#endregion
	}

	#endregion
}
