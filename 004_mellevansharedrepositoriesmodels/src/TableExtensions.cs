/*
 * Gives each listed entity type a Find extension on LinqToDB's ITable<T> that fetches a single row
 * by the values of its key columns. Each overload builds an equality predicate and passes it to
 * Queryable.FirstOrDefault. Where a key has several columns, the predicate joins them with &&.
 * LinqToDB turns the call into a SELECT limited to one row and runs it at once on the connection
 * behind the table. No state is kept between calls and no call order is needed; the caller owns
 * the data connection and its lifetime. The compiler picks the overload from the ITable<T> element
 * type, so one method name serves every table listed here.
 */
using LinqToDB;
using mellevan.shared.repositories.models.interfaces;
using System.Data.SqlTypes;
using System.Linq;

namespace mellevan.shared.repositories.models{
  /// <summary>
  /// Every method is a static extension, so callers write db.Job.Find(jobId) once this namespace is
  /// imported. All overloads share the name Find and differ only in the ITable&lt;T&gt; parameter
  /// and the key arguments. A second overload for the same entity type with the same key types
  /// would not compile. Adding a table means adding one method of the same shape: the entity type,
  /// then its key columns in the wanted argument order, combined with &amp;&amp; in the lambda.
  /// </summary>
  public static class TableExtensions{
    /// <summary>
    /// The key is a single string, TextValue. The == inside the lambda is not run as C# string
    /// equality; LinqToDB translates it to SQL. Case sensitivity and trailing-space handling
    /// therefore follow the column's collation and the server's string rules, not the ordinal C#
    /// comparison.
    /// </summary>
    public static AnswerImportData Find(this ITable<AnswerImportData> table, System.String TextValue)
    {
      // FirstOrDefault is an immediate operator: the query reaches the database on this line, not
      // later when the result is used. When no row matches, the method returns the entity type's
      // default value, which is null for a class. Callers must check for that before reading
      // fields. Database or connection errors are not caught here and propagate to the caller.
      return table.FirstOrDefault(t => t.TextValue == TextValue);
    }
    /// <summary>
    /// This two-column key takes ResourceName first and CultureName second. Both parameters are
    /// strings, so passing them in swapped order still compiles but searches for a different pair
    /// and most likely returns nothing.
    /// </summary>
    public static AspnetGlobalizationResources Find(this ITable<AspnetGlobalizationResources> table, System.String ResourceName, System.String CultureName)
    {
      // The && becomes an SQL AND, so a row is returned only when both columns equal the given
      // values. A row matching just the resource name in another culture is not returned.
      return table.FirstOrDefault(t => t.ResourceName == ResourceName && t.CultureName == CultureName);
    }
    /// <summary>
    /// The lambda captures the method parameter rather than a literal, so LinqToDB sends
    /// AssetConfigID as a query parameter. Calls with different IDs therefore produce the same SQL
    /// text with a different parameter value.
    /// </summary>
    public static AssetConfig Find(this ITable<AssetConfig> table, System.Guid AssetConfigID)
    {
      return table.FirstOrDefault(t => t.AssetConfigID == AssetConfigID);
    }
    public static AuthenticationType Find(this ITable<AuthenticationType> table, System.Guid AuthenticationTypeID)
    {
      return table.FirstOrDefault(t => t.AuthenticationTypeID == AuthenticationTypeID);
    }
    public static AxAdHocAsset Find(this ITable<AxAdHocAsset> table, System.Guid AdHocAssetID)
    {
      return table.FirstOrDefault(t => t.AdHocAssetID == AdHocAssetID);
    }
    public static AxAdHocAssetForm Find(this ITable<AxAdHocAssetForm> table, System.Guid AdHocAssetFormID)
    {
      return table.FirstOrDefault(t => t.AdHocAssetFormID == AdHocAssetFormID);
    }
    public static AxAdHocAssetPart Find(this ITable<AxAdHocAssetPart> table, System.Guid AdHocAssetPartID)
    {
      return table.FirstOrDefault(t => t.AdHocAssetPartID == AdHocAssetPartID);
    }
    /// <summary>
    /// The result is read fresh from the database on every call; nothing here caches it. Two calls
    /// with the same AssetID cost two round trips, and each may see changes committed between them.
    /// </summary>
    public static AxAsset Find(this ITable<AxAsset> table, System.Guid AssetID)
    {
      return table.FirstOrDefault(t => t.AssetID == AssetID);
    }
    public static AxAssetDef Find(this ITable<AxAssetDef> table, System.Guid AssetDefID)
    {
      return table.FirstOrDefault(t => t.AssetDefID == AssetDefID);
    }
    public static AxAssetDefGroup Find(this ITable<AxAssetDefGroup> table, System.Guid AssetDefGroupID)
    {
      return table.FirstOrDefault(t => t.AssetDefGroupID == AssetDefGroupID);
    }
    public static AxAssetJournal Find(this ITable<AxAssetJournal> table, System.Guid AssetJournalID)
    {
      return table.FirstOrDefault(t => t.AssetJournalID == AssetJournalID);
    }
    /// <summary>
    /// Unlike the Guid-keyed Ax tables around it, this key is an Int32. Overload resolution happens
    /// on the table type first. Passing a Guid for this table fails to compile, and it never falls
    /// through to another overload.
    /// </summary>
    public static AxAssetStatus Find(this ITable<AxAssetStatus> table, System.Int32 AssetStatusID)
    {
      return table.FirstOrDefault(t => t.AssetStatusID == AssetStatusID);
    }
    public static AxAssetType Find(this ITable<AxAssetType> table, System.Guid AssetTypeID)
    {
      return table.FirstOrDefault(t => t.AssetTypeID == AssetTypeID);
    }
    /// <summary>
    /// The key mixes a Guid (AssetTypeID) and a string (AssetDefName). Swapping the arguments is a
    /// compile error, which protects this overload in a way the all-Guid composite overloads are
    /// not protected.
    /// </summary>
    public static AxAssetTypeDefaultDef Find(this ITable<AxAssetTypeDefaultDef> table, System.Guid AssetTypeID, System.String AssetDefName)
    {
      return table.FirstOrDefault(t => t.AssetTypeID == AssetTypeID && t.AssetDefName == AssetDefName);
    }
    /// <summary>
    /// The parameter is AssetTypeFormID, not AssetTypeID. A lookup by asset type alone needs a
    /// separate Where query, because this overload matches only the form-level ID column.
    /// </summary>
    public static AxAssetTypeDefaultForm Find(this ITable<AxAssetTypeDefaultForm> table, System.Guid AssetTypeFormID)
    {
      return table.FirstOrDefault(t => t.AssetTypeFormID == AssetTypeFormID);
    }
    public static AxDepot Find(this ITable<AxDepot> table, System.Guid DepotID)
    {
      return table.FirstOrDefault(t => t.DepotID == DepotID);
    }
    /// <summary>
    /// The argument order here is FormID, then DepotID. The AxDepotJobType, AxDepotPDA and
    /// AxDepotWebuser overloads below put DepotID first. Both arguments are Guids, so a call
    /// written by analogy with those overloads still compiles but compares each value against the
    /// other column.
    /// </summary>
    public static AxDepotForm Find(this ITable<AxDepotForm> table, System.Guid FormID, System.Guid DepotID)
    {
      return table.FirstOrDefault(t => t.FormID == FormID && t.DepotID == DepotID);
    }
    /// <summary>
    /// DepotID is a Guid and JobTypeID is an Int32, so the compiler rejects reversed arguments. A
    /// call like Find(depotId, 3) matches the depot with job type 3 only when both conditions hold.
    /// </summary>
    public static AxDepotJobType Find(this ITable<AxDepotJobType> table, System.Guid DepotID, System.Int32 JobTypeID)
    {
      return table.FirstOrDefault(t => t.DepotID == DepotID && t.JobTypeID == JobTypeID);
    }
    /// <summary>
    /// PDAUserID is a string here while DepotID is a Guid. The string half is compared under
    /// database string rules, as in the other string keys in this class.
    /// </summary>
    public static AxDepotPDA Find(this ITable<AxDepotPDA> table, System.Guid DepotID, System.String PDAUserID)
    {
      return table.FirstOrDefault(t => t.DepotID == DepotID && t.PDAUserID == PDAUserID);
    }
    /// <summary>
    /// Both key parts are Guids and DepotID comes first. Reversing depot and web user IDs compiles
    /// silently and yields no row or the wrong row.
    /// </summary>
    public static AxDepotWebuser Find(this ITable<AxDepotWebuser> table, System.Guid DepotID, System.Guid WebUserID)
    {
      return table.FirstOrDefault(t => t.DepotID == DepotID && t.WebUserID == WebUserID);
    }
    public static AxJobPart Find(this ITable<AxJobPart> table, System.Guid JobPartID)
    {
      return table.FirstOrDefault(t => t.JobPartID == JobPartID);
    }
    public static AxJobTaskAsset Find(this ITable<AxJobTaskAsset> table, System.Guid JobTaskAssetID)
    {
      return table.FirstOrDefault(t => t.JobTaskAssetID == JobTaskAssetID);
    }
    public static AxJobTaskAssetForm Find(this ITable<AxJobTaskAssetForm> table, System.Guid JobTaskAssetFormID)
    {
      return table.FirstOrDefault(t => t.JobTaskAssetFormID == JobTaskAssetFormID);
    }
    /// <summary>
    /// The method filters on the AssetPartID column. The caller must pass that column's value, not
    /// an ID taken from the related AxAdHocAssetPart overload above, which uses AdHocAssetPartID.
    /// </summary>
    public static AxJobTaskAssetPart Find(this ITable<AxJobTaskAssetPart> table, System.Guid AssetPartID)
    {
      return table.FirstOrDefault(t => t.AssetPartID == AssetPartID);
    }
    public static AxManufacturer Find(this ITable<AxManufacturer> table, System.Guid ManufacturerID)
    {
      return table.FirstOrDefault(t => t.ManufacturerID == ManufacturerID);
    }
    public static AxModel Find(this ITable<AxModel> table, System.Guid ModelID)
    {
      return table.FirstOrDefault(t => t.ModelID == ModelID);
    }
    public static AxPart Find(this ITable<AxPart> table, System.Guid PartID)
    {
      return table.FirstOrDefault(t => t.PartID == PartID);
    }
    public static AxPartAddReason Find(this ITable<AxPartAddReason> table, System.Guid PartAddReasonID)
    {
      return table.FirstOrDefault(t => t.PartAddReasonID == PartAddReasonID);
    }
    public static AxPartCategory Find(this ITable<AxPartCategory> table, System.Guid CategoryID)
    {
      return table.FirstOrDefault(t => t.CategoryID == CategoryID);
    }
    public static AxPartSubCategory Find(this ITable<AxPartSubCategory> table, System.Guid SubCategoryID)
    {
      return table.FirstOrDefault(t => t.SubCategoryID == SubCategoryID);
    }
    /// <summary>
    /// This key is Int64. An int argument widens implicitly, so Find(42) works, while a value
    /// beyond Int32 range must be held in a long.
    /// </summary>
    public static AzureSQLMaintenanceLog Find(this ITable<AzureSQLMaintenanceLog> table, System.Int64 Id)
    {
      return table.FirstOrDefault(t => t.Id == Id);
    }
    public static BarcodeField Find(this ITable<BarcodeField> table, System.Guid BarcodeFieldID)
    {
      return table.FirstOrDefault(t => t.BarcodeFieldID == BarcodeFieldID);
    }
    public static BarcodeRule Find(this ITable<BarcodeRule> table, System.Guid BarcodeRuleID)
    {
      return table.FirstOrDefault(t => t.BarcodeRuleID == BarcodeRuleID);
    }
    public static BarcodeSearch Find(this ITable<BarcodeSearch> table, System.Guid BarcodeSearchID)
    {
      return table.FirstOrDefault(t => t.BarcodeSearchID == BarcodeSearchID);
    }
    public static BluetoothConfig Find(this ITable<BluetoothConfig> table, System.Guid BluetoothConfigID)
    {
      return table.FirstOrDefault(t => t.BluetoothConfigID == BluetoothConfigID);
    }
    public static BluetoothConfigRule Find(this ITable<BluetoothConfigRule> table, System.Guid BluetoothConfigRuleID)
    {
      return table.FirstOrDefault(t => t.BluetoothConfigRuleID == BluetoothConfigRuleID);
    }
    /// <summary>
    /// The key is the string SettingName. A name that differs only in letter case from the stored
    /// value matches or not depending on the column collation.
    /// </summary>
    public static CameraQualitySetting Find(this ITable<CameraQualitySetting> table, System.String SettingName)
    {
      return table.FirstOrDefault(t => t.SettingName == SettingName);
    }
    public static CAxFormType Find(this ITable<CAxFormType> table, System.Guid FormTypeID)
    {
      return table.FirstOrDefault(t => t.FormTypeID == FormTypeID);
    }
    public static ClientPortal Find(this ITable<ClientPortal> table, System.Guid ClientPortalID)
    {
      return table.FirstOrDefault(t => t.ClientPortalID == ClientPortalID);
    }
    /// <summary>
    /// ClientPortalID comes first, then RequestTypeID. Both are Guids, so the order must be kept by
    /// the caller.
    /// </summary>
    public static ClientPortalRequestType Find(this ITable<ClientPortalRequestType> table, System.Guid ClientPortalID, System.Guid RequestTypeID)
    {
      return table.FirstOrDefault(t => t.ClientPortalID == ClientPortalID && t.RequestTypeID == RequestTypeID);
    }
    public static ClientPortalUser Find(this ITable<ClientPortalUser> table, System.Guid ClientPortalUserID)
    {
      return table.FirstOrDefault(t => t.ClientPortalUserID == ClientPortalUserID);
    }
    /// <summary>
    /// This is the same shape as the ClientPortalRequestType overload, but the first argument is
    /// ClientPortalUserID. Passing a portal ID here compiles and simply finds no row.
    /// </summary>
    public static ClientPortalUserRequestType Find(this ITable<ClientPortalUserRequestType> table, System.Guid ClientPortalUserID, System.Guid RequestTypeID)
    {
      return table.FirstOrDefault(t => t.ClientPortalUserID == ClientPortalUserID && t.RequestTypeID == RequestTypeID);
    }
    public static ContactType Find(this ITable<ContactType> table, System.Guid ContactTypeID)
    {
      return table.FirstOrDefault(t => t.ContactTypeID == ContactTypeID);
    }
    public static Contract Find(this ITable<Contract> table, System.Guid ContractID)
    {
      return table.FirstOrDefault(t => t.ContractID == ContractID);
    }
    public static Country Find(this ITable<Country> table, System.Guid CountryID)
    {
      return table.FirstOrDefault(t => t.CountryID == CountryID);
    }
    public static Credit Find(this ITable<Credit> table, System.Guid CreditID)
    {
      return table.FirstOrDefault(t => t.CreditID == CreditID);
    }
    public static CRMContact Find(this ITable<CRMContact> table, System.Guid CRMContactID)
    {
      return table.FirstOrDefault(t => t.CRMContactID == CRMContactID);
    }
    public static Culture Find(this ITable<Culture> table, System.Guid CultureID)
    {
      return table.FirstOrDefault(t => t.CultureID == CultureID);
    }
    public static Currency Find(this ITable<Currency> table, System.Guid CurrencyID)
    {
      return table.FirstOrDefault(t => t.CurrencyID == CurrencyID);
    }
    public static Customer Find(this ITable<Customer> table, System.Guid CustomerID)
    {
      return table.FirstOrDefault(t => t.CustomerID == CustomerID);
    }
    /// <summary>
    /// CustomerConfig uses an Int32 key, unlike the Guid-keyed Customer overload next to it, so a
    /// customer's Guid cannot be passed here.
    /// </summary>
    public static CustomerConfig Find(this ITable<CustomerConfig> table, System.Int32 CustomerConfigID)
    {
      return table.FirstOrDefault(t => t.CustomerConfigID == CustomerConfigID);
    }
    /// <summary>
    /// The key column is CustomerID, the same value used by the Customer overload. The same Guid
    /// can fetch both the customer and this row, as two separate queries. FirstOrDefault adds no
    /// ordering, so if several rows shared one CustomerID, the database would decide which row
    /// comes back, and no error would be raised.
    /// </summary>
    public static CustomerMetaData Find(this ITable<CustomerMetaData> table, System.Guid CustomerID)
    {
      return table.FirstOrDefault(t => t.CustomerID == CustomerID);
    }
    public static CustomerPricesheet Find(this ITable<CustomerPricesheet> table, System.Guid PricesheetID)
    {
      return table.FirstOrDefault(t => t.PricesheetID == PricesheetID);
    }
    public static CustomerPricesheetProduct Find(this ITable<CustomerPricesheetProduct> table, System.Guid PricesheetProductID)
    {
      return table.FirstOrDefault(t => t.PricesheetProductID == PricesheetProductID);
    }
    public static CustomerProductHistoryValue Find(this ITable<CustomerProductHistoryValue> table, System.Guid HistoryValueID)
    {
      return table.FirstOrDefault(t => t.HistoryValueID == HistoryValueID);
    }
    public static CustomerStatus Find(this ITable<CustomerStatus> table, System.Guid CustomerStatusID)
    {
      return table.FirstOrDefault(t => t.CustomerStatusID == CustomerStatusID);
    }
    public static DocStore Find(this ITable<DocStore> table, System.Guid DocStoreID)
    {
      return table.FirstOrDefault(t => t.DocStoreID == DocStoreID);
    }
    public static EmbeddableContent Find(this ITable<EmbeddableContent> table, System.Guid ContentID)
    {
      return table.FirstOrDefault(t => t.ContentID == ContentID);
    }
    public static EmbeddableContentLink Find(this ITable<EmbeddableContentLink> table, System.Guid ContentLinkID)
    {
      return table.FirstOrDefault(t => t.ContentLinkID == ContentLinkID);
    }
    public static Engineer Find(this ITable<Engineer> table, System.Guid EngineerID)
    {
      return table.FirstOrDefault(t => t.EngineerID == EngineerID);
    }
    public static EngineerLeave Find(this ITable<EngineerLeave> table, System.Guid EngineerLeaveID)
    {
      return table.FirstOrDefault(t => t.EngineerLeaveID == EngineerLeaveID);
    }
    public static EngineerSkillSet Find(this ITable<EngineerSkillSet> table, System.Guid EngineerSkillsetID)
    {
      return table.FirstOrDefault(t => t.EngineerSkillsetID == EngineerSkillsetID);
    }
    public static EntityDocStore Find(this ITable<EntityDocStore> table, System.Guid EntityDocID)
    {
      return table.FirstOrDefault(t => t.EntityDocID == EntityDocID);
    }
    public static ExpenseType Find(this ITable<ExpenseType> table, System.Guid ExpenseTypeID)
    {
      return table.FirstOrDefault(t => t.ExpenseTypeID == ExpenseTypeID);
    }
    public static FollowUpAction Find(this ITable<FollowUpAction> table, System.Guid FollowUpActionID)
    {
      return table.FirstOrDefault(t => t.FollowUpActionID == FollowUpActionID);
    }
    /// <summary>
    /// All three key parts are strings, in the order SectionOrder, SectionTitle, QuestionOrder.
    /// Because the order columns are compared as text rather than numbers, "10" and "010" are
    /// different values and will not match each other.
    /// </summary>
    public static FormImportData Find(this ITable<FormImportData> table, System.String SectionOrder, System.String SectionTitle, System.String QuestionOrder)
    {
      // The three conditions are joined with AND. A null or differently spelled section title
      // makes the whole lookup return default even when both order values match.
      return table.FirstOrDefault(t => t.SectionOrder == SectionOrder && t.SectionTitle == SectionTitle && t.QuestionOrder == QuestionOrder);
    }
    public static FUAJournal Find(this ITable<FUAJournal> table, System.Guid FUAJournalID)
    {
      return table.FirstOrDefault(t => t.FUAJournalID == FUAJournalID);
    }
    public static FUAPriority Find(this ITable<FUAPriority> table, System.Guid FUAPriorityID)
    {
      return table.FirstOrDefault(t => t.FUAPriorityID == FUAPriorityID);
    }
    public static FUAState Find(this ITable<FUAState> table, System.Guid FUAStateID)
    {
      return table.FirstOrDefault(t => t.FUAStateID == FUAStateID);
    }
    public static FUAStateEvent Find(this ITable<FUAStateEvent> table, System.Guid FUAStateEventID)
    {
      return table.FirstOrDefault(t => t.FUAStateEventID == FUAStateEventID);
    }
    public static FUAStatus Find(this ITable<FUAStatus> table, System.Guid FUAStatusID)
    {
      return table.FirstOrDefault(t => t.FUAStatusID == FUAStatusID);
    }
    public static FUAType Find(this ITable<FUAType> table, System.Guid FUATypeID)
    {
      return table.FirstOrDefault(t => t.FUATypeID == FUATypeID);
    }
    public static Grid Find(this ITable<Grid> table, System.Guid GridID)
    {
      return table.FirstOrDefault(t => t.GridID == GridID);
    }
    public static GridColumn Find(this ITable<GridColumn> table, System.Guid GridColumnID)
    {
      return table.FirstOrDefault(t => t.GridColumnID == GridColumnID);
    }
    public static GridDefaultRow Find(this ITable<GridDefaultRow> table, System.Guid GridDefaultRowID)
    {
      return table.FirstOrDefault(t => t.GridDefaultRowID == GridDefaultRowID);
    }
    public static HubButton Find(this ITable<HubButton> table, System.Guid HubButtonID)
    {
      return table.FirstOrDefault(t => t.HubButtonID == HubButtonID);
    }
    public static HubConfig Find(this ITable<HubConfig> table, System.Guid HubConfigID)
    {
      return table.FirstOrDefault(t => t.HubConfigID == HubConfigID);
    }
    /// <summary>
    /// An Int32 Id keys this table. Any integer compiles; an Id with no row simply yields default.
    /// </summary>
    public static Tzdb_Intervals Find(this ITable<Tzdb_Intervals> table, System.Int32 Id)
    {
      return table.FirstOrDefault(t => t.Id == Id);
    }
    public static Invoice Find(this ITable<Invoice> table, System.Guid InvoiceID)
    {
      return table.FirstOrDefault(t => t.InvoiceID == InvoiceID);
    }
    /// <summary>
    /// CRMContactID comes first, then InvoiceID. The same order is used by the JobContact and
    /// QuoteContact overloads, which keeps call sites consistent across the three link tables.
    /// </summary>
    public static InvoiceContact Find(this ITable<InvoiceContact> table, System.Guid CRMContactID, System.Guid InvoiceID)
    {
      return table.FirstOrDefault(t => t.CRMContactID == CRMContactID && t.InvoiceID == InvoiceID);
    }
    public static InvoiceDetailsSage Find(this ITable<InvoiceDetailsSage> table, System.Guid InvoiceDetailsSageID)
    {
      return table.FirstOrDefault(t => t.InvoiceDetailsSageID == InvoiceDetailsSageID);
    }
    public static InvoiceLine Find(this ITable<InvoiceLine> table, System.Guid InvoiceLineID)
    {
      return table.FirstOrDefault(t => t.InvoiceLineID == InvoiceLineID);
    }
    public static InvoiceLineDetailsSage Find(this ITable<InvoiceLineDetailsSage> table, System.Guid InvoiceLineDetailsSageID)
    {
      return table.FirstOrDefault(t => t.InvoiceLineDetailsSageID == InvoiceLineDetailsSageID);
    }
    public static InvoiceLineType Find(this ITable<InvoiceLineType> table, System.Guid InvoiceLineTypeID)
    {
      return table.FirstOrDefault(t => t.InvoiceLineTypeID == InvoiceLineTypeID);
    }
    public static InvoiceStatus Find(this ITable<InvoiceStatus> table, System.Guid InvoiceStatusID)
    {
      return table.FirstOrDefault(t => t.InvoiceStatusID == InvoiceStatusID);
    }
    public static IoTAlert Find(this ITable<IoTAlert> table, System.Guid AlertID)
    {
      return table.FirstOrDefault(t => t.AlertID == AlertID);
    }
    /// <summary>
    /// The key property is named ID in upper case. Callers pass the row's own Guid, not an alert or
    /// sensor identifier from another table.
    /// </summary>
    public static IotSensorValue Find(this ITable<IotSensorValue> table, System.Guid ID)
    {
      return table.FirstOrDefault(t => t.ID == ID);
    }
    /// <summary>
    /// A single Guid selects one job. Related rows such as notes, tasks or engineers are not loaded
    /// by this call and each needs its own query.
    /// </summary>
    public static Job Find(this ITable<Job> table, System.Guid JobID)
    {
      return table.FirstOrDefault(t => t.JobID == JobID);
    }
    public static JobArea Find(this ITable<JobArea> table, System.Guid JobAreaID)
    {
      return table.FirstOrDefault(t => t.JobAreaID == JobAreaID);
    }
    public static JobBlobConfiguration Find(this ITable<JobBlobConfiguration> table, System.Guid JobBlobConfigurationID)
    {
      return table.FirstOrDefault(t => t.JobBlobConfigurationID == JobBlobConfigurationID);
    }
    public static JobCategory Find(this ITable<JobCategory> table, System.Guid JobCategoryID)
    {
      return table.FirstOrDefault(t => t.JobCategoryID == JobCategoryID);
    }
    /// <summary>
    /// Like InvoiceContact, this link row is found only when both the contact and the job match.
    /// Each pairing is looked up separately; the method cannot list all contacts of a job.
    /// </summary>
    public static JobContact Find(this ITable<JobContact> table, System.Guid CRMContactID, System.Guid JobID)
    {
      return table.FirstOrDefault(t => t.CRMContactID == CRMContactID && t.JobID == JobID);
    }
    /// <summary>
    /// FieldID is an Int32, so integer keys from configuration or enum casts can be passed
    /// directly.
    /// </summary>
    public static JobEditAfterCompletionJobEntityField Find(this ITable<JobEditAfterCompletionJobEntityField> table, System.Int32 FieldID)
    {
      return table.FirstOrDefault(t => t.FieldID == FieldID);
    }
    public static JobEditAfterCompletionJobEntityType Find(this ITable<JobEditAfterCompletionJobEntityType> table, System.Int32 JobEntityTypeID)
    {
      return table.FirstOrDefault(t => t.JobEntityTypeID == JobEntityTypeID);
    }
    public static JobEditAfterCompletionLog Find(this ITable<JobEditAfterCompletionLog> table, System.Guid JobEditAfterCompletionLogID)
    {
      return table.FirstOrDefault(t => t.JobEditAfterCompletionLogID == JobEditAfterCompletionLogID);
    }
    public static JobEngineer Find(this ITable<JobEngineer> table, System.Guid JobEngineerID)
    {
      return table.FirstOrDefault(t => t.JobEngineerID == JobEngineerID);
    }
    public static JobEngineerRole Find(this ITable<JobEngineerRole> table, System.Int32 JobEngineerRoleID)
    {
      return table.FirstOrDefault(t => t.JobEngineerRoleID == JobEngineerRoleID);
    }
    public static JobExpense Find(this ITable<JobExpense> table, System.Guid JobExpenseID)
    {
      return table.FirstOrDefault(t => t.JobExpenseID == JobExpenseID);
    }
    /// <summary>
    /// The key column here is named PK. The JobImportDataForms, JobImportDataTask and
    /// PartImportData overloads use the same column name, each against its own table.
    /// </summary>
    public static JobImportDataAsset Find(this ITable<JobImportDataAsset> table, System.Guid PK)
    {
      return table.FirstOrDefault(t => t.PK == PK);
    }
    /// <summary>
    /// This import table keys on ID rather than PK, unlike the neighbouring JobImportData
    /// overloads, so the property name in the lambda differs.
    /// </summary>
    public static JobImportDataCustomFields Find(this ITable<JobImportDataCustomFields> table, System.Guid ID)
    {
      return table.FirstOrDefault(t => t.ID == ID);
    }
    public static JobImportDataForms Find(this ITable<JobImportDataForms> table, System.Guid PK)
    {
      return table.FirstOrDefault(t => t.PK == PK);
    }
    public static JobImportDataTask Find(this ITable<JobImportDataTask> table, System.Guid PK)
    {
      return table.FirstOrDefault(t => t.PK == PK);
    }
    public static JobInvoiceLine Find(this ITable<JobInvoiceLine> table, System.Guid JobInvoiceLineID)
    {
      return table.FirstOrDefault(t => t.JobInvoiceLineID == JobInvoiceLineID);
    }
    public static JobIssue Find(this ITable<JobIssue> table, System.Guid JobIssueID)
    {
      return table.FirstOrDefault(t => t.JobIssueID == JobIssueID);
    }
    public static JobJournal Find(this ITable<JobJournal> table, System.Guid JobJournalID)
    {
      return table.FirstOrDefault(t => t.JobJournalID == JobJournalID);
    }
    /// <summary>
    /// JobListButton is found by its Name string. A caller holding a Guid for a button has no
    /// overload here.
    /// </summary>
    public static JobListButton Find(this ITable<JobListButton> table, System.String Name)
    {
      return table.FirstOrDefault(t => t.Name == Name);
    }
    public static JobListGroup Find(this ITable<JobListGroup> table, System.Guid ListGroupID)
    {
      return table.FirstOrDefault(t => t.ListGroupID == ListGroupID);
    }
    public static JobListSegment Find(this ITable<JobListSegment> table, System.Guid JobListSegmentID)
    {
      return table.FirstOrDefault(t => t.JobListSegmentID == JobListSegmentID);
    }
    public static JobListSegmentGroup Find(this ITable<JobListSegmentGroup> table, System.Guid JobListSegmentGroupID)
    {
      return table.FirstOrDefault(t => t.JobListSegmentGroupID == JobListSegmentGroupID);
    }
    public static JobListView Find(this ITable<JobListView> table, System.Guid ListViewID)
    {
      return table.FirstOrDefault(t => t.ListViewID == ListViewID);
    }
    /// <summary>
    /// JobMetaData is keyed by JobID, the same value the Job overload takes. Fetching a job and its
    /// metadata costs two round trips. If several rows shared one JobID, the one returned would be
    /// up to the database.
    /// </summary>
    public static JobMetaData Find(this ITable<JobMetaData> table, System.Guid JobID)
    {
      return table.FirstOrDefault(t => t.JobID == JobID);
    }
    public static JobNote Find(this ITable<JobNote> table, System.Guid JobNoteID)
    {
      return table.FirstOrDefault(t => t.JobNoteID == JobNoteID);
    }
    public static JobNoteType Find(this ITable<JobNoteType> table, System.Guid JobNoteTypeID)
    {
      return table.FirstOrDefault(t => t.JobNoteTypeID == JobNoteTypeID);
    }
    public static JobOrderLine Find(this ITable<JobOrderLine> table, System.Guid JobOrderLineID)
    {
      return table.FirstOrDefault(t => t.JobOrderLineID == JobOrderLineID);
    }
    public static JobPhoto Find(this ITable<JobPhoto> table, System.Guid JobPhotoID)
    {
      return table.FirstOrDefault(t => t.JobPhotoID == JobPhotoID);
    }
    public static JobRejectReason Find(this ITable<JobRejectReason> table, System.Int32 JobRejectReasonID)
    {
      return table.FirstOrDefault(t => t.JobRejectReasonID == JobRejectReasonID);
    }
    public static JobReturnLine Find(this ITable<JobReturnLine> table, System.Guid JobReturnLineID)
    {
      return table.FirstOrDefault(t => t.JobReturnLineID == JobReturnLineID);
    }
    /// <summary>
    /// JobStatus uses an Int32 key. A status number from code is compared as an integer column, not
    /// as text.
    /// </summary>
    public static JobStatus Find(this ITable<JobStatus> table, System.Int32 JobStatusID)
    {
      return table.FirstOrDefault(t => t.JobStatusID == JobStatusID);
    }
    public static JobStatusColor Find(this ITable<JobStatusColor> table, System.Int32 JobStatusColorID)
    {
      return table.FirstOrDefault(t => t.JobStatusColorID == JobStatusColorID);
    }
    public static JobSuspendReason Find(this ITable<JobSuspendReason> table, System.Int32 JobSuspendReasonID)
    {
      return table.FirstOrDefault(t => t.JobSuspendReasonID == JobSuspendReasonID);
    }
    public static JobTask Find(this ITable<JobTask> table, System.Guid JobTaskID)
    {
      return table.FirstOrDefault(t => t.JobTaskID == JobTaskID);
    }
    public static JobTaskDefault Find(this ITable<JobTaskDefault> table, System.Guid DefaultJobTaskID)
    {
      return table.FirstOrDefault(t => t.DefaultJobTaskID == DefaultJobTaskID);
    }
    public static JobTimeSheet Find(this ITable<JobTimeSheet> table, System.Guid JobTimesheetID)
    {
      return table.FirstOrDefault(t => t.JobTimesheetID == JobTimesheetID);
    }
    public static JobType Find(this ITable<JobType> table, System.Int32 JobTypeID)
    {
      return table.FirstOrDefault(t => t.JobTypeID == JobTypeID);
    }
    /// <summary>
    /// This overload has the same parameter shape and order as AspnetGlobalizationResources but
    /// reads a different table. The table the caller starts from decides which one runs.
    /// </summary>
    public static LanguageImportData Find(this ITable<LanguageImportData> table, System.String ResourceName, System.String CultureName)
    {
      return table.FirstOrDefault(t => t.ResourceName == ResourceName && t.CultureName == CultureName);
    }
    public static LanguagePack Find(this ITable<LanguagePack> table, System.Guid LanguagePackID)
    {
      return table.FirstOrDefault(t => t.LanguagePackID == LanguagePackID);
    }
    /// <summary>
    /// The key has three columns: a Guid LanguagePackID, then the strings Platform and
    /// ResourceName. Swapping the two strings compiles and looks for a resource named after the
    /// platform.
    /// </summary>
    public static LanguagePackResource Find(this ITable<LanguagePackResource> table, System.Guid LanguagePackID, System.String Platform, System.String ResourceName)
    {
      // All three conditions must hold, so a resource present for another platform in the same
      // pack is not returned.
      return table.FirstOrDefault(t => t.LanguagePackID == LanguagePackID && t.Platform == Platform && t.ResourceName == ResourceName);
    }
    public static LeaveType Find(this ITable<LeaveType> table, System.Int32 LeaveTypeID)
    {
      return table.FirstOrDefault(t => t.LeaveTypeID == LeaveTypeID);
    }
    /// <summary>
    /// The key property is LinkZoneId rather than Id, unlike the neighbouring Int32-keyed Tzdb
    /// tables.
    /// </summary>
    public static Tzdb_Links Find(this ITable<Tzdb_Links> table, System.Int32 LinkZoneId)
    {
      return table.FirstOrDefault(t => t.LinkZoneId == LinkZoneId);
    }
    public static Location Find(this ITable<Location> table, System.Guid LocationID)
    {
      return table.FirstOrDefault(t => t.LocationID == LocationID);
    }
    public static LocationCategory Find(this ITable<LocationCategory> table, System.Guid LocationCategoryID)
    {
      return table.FirstOrDefault(t => t.LocationCategoryID == LocationCategoryID);
    }
    /// <summary>
    /// LocationID comes first and FormID second. The SubLocationFormAuditSchedule overload follows
    /// the same order with SubLocationID.
    /// </summary>
    public static LocationFormAuditSchedule Find(this ITable<LocationFormAuditSchedule> table, System.Guid LocationID, System.Guid FormID)
    {
      return table.FirstOrDefault(t => t.LocationID == LocationID && t.FormID == FormID);
    }
    /// <summary>
    /// LocationMetaData is keyed by LocationID, sharing the key value of the Location overload. The
    /// two rows come from two separate queries.
    /// </summary>
    public static LocationMetaData Find(this ITable<LocationMetaData> table, System.Guid LocationID)
    {
      return table.FirstOrDefault(t => t.LocationID == LocationID);
    }
    public static LocationType Find(this ITable<LocationType> table, System.Guid LocationTypeID)
    {
      return table.FirstOrDefault(t => t.LocationTypeID == LocationTypeID);
    }
    public static Media Find(this ITable<Media> table, System.Guid MediaID)
    {
      return table.FirstOrDefault(t => t.MediaID == MediaID);
    }
    public static MediaUpload Find(this ITable<MediaUpload> table, System.Guid UploadID)
    {
      return table.FirstOrDefault(t => t.UploadID == UploadID);
    }
    public static MobileOnlineQueryConfig Find(this ITable<MobileOnlineQueryConfig> table, System.Guid MobileOnlineQueryConfigID)
    {
      return table.FirstOrDefault(t => t.MobileOnlineQueryConfigID == MobileOnlineQueryConfigID);
    }
    public static MobileUserProfile Find(this ITable<MobileUserProfile> table, System.Guid MobileUserProfileID)
    {
      return table.FirstOrDefault(t => t.MobileUserProfileID == MobileUserProfileID);
    }
    /// <summary>
    /// MonthNo is an Int32 compared as-is. No range check is made here, so a number with no row
    /// returns default rather than throwing.
    /// </summary>
    public static Months Find(this ITable<Months> table, System.Int32 MonthNo)
    {
      return table.FirstOrDefault(t => t.MonthNo == MonthNo);
    }
    /// <summary>
    /// The key is SelrerioDefID, a Guid. The related SelrerioDefData overload below has its own ID
    /// column, so a definition's ID will not find its data rows there.
    /// </summary>
    public static SelrerioDef Find(this ITable<SelrerioDef> table, System.Guid SelrerioDefID)
    {
      return table.FirstOrDefault(t => t.SelrerioDefID == SelrerioDefID);
    }
    public static SelrerioDefData Find(this ITable<SelrerioDefData> table, System.Guid SelrerioDefDataID)
    {
      return table.FirstOrDefault(t => t.SelrerioDefDataID == SelrerioDefDataID);
    }
    public static NotesNextStepsConfig Find(this ITable<NotesNextStepsConfig> table, System.Guid NotesNextStepsConfigID)
    {
      return table.FirstOrDefault(t => t.NotesNextStepsConfigID == NotesNextStepsConfigID);
    }
    public static NxMoreOptions Find(this ITable<NxMoreOptions> table, System.Guid NxMoreOptionsID)
    {
      return table.FirstOrDefault(t => t.NxMoreOptionsID == NxMoreOptionsID);
    }
    public static NxPopup Find(this ITable<NxPopup> table, System.Guid PopupID)
    {
      return table.FirstOrDefault(t => t.PopupID == PopupID);
    }
    public static NxQuestionExceptionButton Find(this ITable<NxQuestionExceptionButton> table, System.Guid QuestionExceptionButtonID)
    {
      return table.FirstOrDefault(t => t.QuestionExceptionButtonID == QuestionExceptionButtonID);
    }
    public static NxQuestionFlowValidation Find(this ITable<NxQuestionFlowValidation> table, System.Guid QuestionFlowValidationID)
    {
      return table.FirstOrDefault(t => t.QuestionFlowValidationID == QuestionFlowValidationID);
    }
    public static NxQuestionFlowValue Find(this ITable<NxQuestionFlowValue> table, System.Guid QuestionFlowValueID)
    {
      return table.FirstOrDefault(t => t.QuestionFlowValueID == QuestionFlowValueID);
    }
    public static NxSectionButton Find(this ITable<NxSectionButton> table, System.Guid SectionButtonID)
    {
      return table.FirstOrDefault(t => t.SectionButtonID == SectionButtonID);
    }
    public static OnlineQuery Find(this ITable<OnlineQuery> table, System.Guid QueryID)
    {
      return table.FirstOrDefault(t => t.QueryID == QueryID);
    }
    public static OnlineRequestConfig Find(this ITable<OnlineRequestConfig> table, System.Guid OnlineRequestConfigID)
    {
      return table.FirstOrDefault(t => t.OnlineRequestConfigID == OnlineRequestConfigID);
    }
    public static OnlineWebRequest Find(this ITable<OnlineWebRequest> table, System.Guid RequestID)
    {
      return table.FirstOrDefault(t => t.RequestID == RequestID);
    }
    public static Order Find(this ITable<Order> table, System.Guid OrderID)
    {
      return table.FirstOrDefault(t => t.OrderID == OrderID);
    }
    public static OrderForm Find(this ITable<OrderForm> table, System.Guid OrderFormID)
    {
      return table.FirstOrDefault(t => t.OrderFormID == OrderFormID);
    }
    public static OrderLine Find(this ITable<OrderLine> table, System.Guid OrderLineID)
    {
      return table.FirstOrDefault(t => t.OrderLineID == OrderLineID);
    }
    public static Outbox Find(this ITable<Outbox> table, System.Guid OutboxID)
    {
      return table.FirstOrDefault(t => t.OutboxID == OutboxID);
    }
    /// <summary>
    /// PartImportData, like the job import tables, is keyed on a Guid column named PK.
    /// </summary>
    public static PartImportData Find(this ITable<PartImportData> table, System.Guid PK)
    {
      return table.FirstOrDefault(t => t.PK == PK);
    }
    public static PartStatus Find(this ITable<PartStatus> table, System.Guid PartStatusID)
    {
      return table.FirstOrDefault(t => t.PartStatusID == PartStatusID);
    }
    public static PasswordHistory Find(this ITable<PasswordHistory> table, System.Guid PasswordHistoryID)
    {
      return table.FirstOrDefault(t => t.PasswordHistoryID == PasswordHistoryID);
    }
    public static Patrol Find(this ITable<Patrol> table, System.Guid PatrolID)
    {
      return table.FirstOrDefault(t => t.PatrolID == PatrolID);
    }
    public static PatrolHourlyPoint Find(this ITable<PatrolHourlyPoint> table, System.Guid PatrolHourlyPointID)
    {
      return table.FirstOrDefault(t => t.PatrolHourlyPointID == PatrolHourlyPointID);
    }
    public static Payment Find(this ITable<Payment> table, System.Guid PaymentID)
    {
      return table.FirstOrDefault(t => t.PaymentID == PaymentID);
    }
    public static PaymentConfig Find(this ITable<PaymentConfig> table, System.Guid PaymentConfigID)
    {
      return table.FirstOrDefault(t => t.PaymentConfigID == PaymentConfigID);
    }
    public static PaymentTerm Find(this ITable<PaymentTerm> table, System.Guid PaymentTermID)
    {
      return table.FirstOrDefault(t => t.PaymentTermID == PaymentTermID);
    }
    public static PaymentType Find(this ITable<PaymentType> table, System.Guid PaymentTypeID)
    {
      return table.FirstOrDefault(t => t.PaymentTypeID == PaymentTypeID);
    }
    /// <summary>
    /// PDAUser is keyed by a string PDAUserID, not a Guid. The same string also keys
    /// PDAUserLastSyncDate and forms half of the AxDepotPDA key.
    /// </summary>
    public static PDAUser Find(this ITable<PDAUser> table, System.String PDAUserID)
    {
      return table.FirstOrDefault(t => t.PDAUserID == PDAUserID);
    }
    /// <summary>
    /// This overload has the same key type and value as PDAUser, so one user ID string can fetch
    /// both rows through two calls.
    /// </summary>
    public static PDAUserLastSyncDate Find(this ITable<PDAUserLastSyncDate> table, System.String PDAUserID)
    {
      return table.FirstOrDefault(t => t.PDAUserID == PDAUserID);
    }
    /// <summary>
    /// PolicyID is also the key name in WebUserPasswordPolicy. The two overloads read different
    /// tables, so a policy ID from one does not address a row in the other.
    /// </summary>
    public static PDAUserPasswordPolicy Find(this ITable<PDAUserPasswordPolicy> table, System.Guid PolicyID)
    {
      return table.FirstOrDefault(t => t.PolicyID == PolicyID);
    }
    public static PDAUserProfile Find(this ITable<PDAUserProfile> table, System.Guid PDAUserProfileID)
    {
      return table.FirstOrDefault(t => t.PDAUserProfileID == PDAUserProfileID);
    }
    /// <summary>
    /// The key has four parts: three strings and a System.Int16 Year. An int variable needs an
    /// explicit (short) cast, because int does not convert implicitly to short. A year value
    /// outside the Int16 range cannot be passed at all.
    /// </summary>
    public static PeriodInterval Find(this ITable<PeriodInterval> table, System.String PeriodName, System.String SubPeriodLabel, System.String PeriodType, System.Int16 Year)
    {
      // All four columns must match. A row with the right period name and year but a different
      // SubPeriodLabel or PeriodType is not returned.
      return table.FirstOrDefault(t => t.PeriodName == PeriodName && t.SubPeriodLabel == SubPeriodLabel && t.PeriodType == PeriodType && t.Year == Year);
    }
    /// <summary>
    /// PeriodInterval0 is a separate entity from PeriodInterval, keyed by a single Guid PeriodID
    /// rather than the four-part key above.
    /// </summary>
    public static PeriodInterval0 Find(this ITable<PeriodInterval0> table, System.Guid PeriodID)
    {
      return table.FirstOrDefault(t => t.PeriodID == PeriodID);
    }
    public static PeriodIntervalGroup Find(this ITable<PeriodIntervalGroup> table, System.Guid PeriodGroupID)
    {
      return table.FirstOrDefault(t => t.PeriodGroupID == PeriodGroupID);
    }
    /// <summary>
    /// The Permission group and role overloads that follow each take their own single Guid ID.
    /// Finding a group does not load its roles.
    /// </summary>
    public static PermissionAssetGroup Find(this ITable<PermissionAssetGroup> table, System.Guid PermissionAssetGroupID)
    {
      return table.FirstOrDefault(t => t.PermissionAssetGroupID == PermissionAssetGroupID);
    }
    public static PermissionAssetRole Find(this ITable<PermissionAssetRole> table, System.Guid PermissionAssetRoleID)
    {
      return table.FirstOrDefault(t => t.PermissionAssetRoleID == PermissionAssetRoleID);
    }
    public static PermissionAuditGroup Find(this ITable<PermissionAuditGroup> table, System.Guid PermissionAuditGroupID)
    {
      return table.FirstOrDefault(t => t.PermissionAuditGroupID == PermissionAuditGroupID);
    }
    public static PermissionAuditRole Find(this ITable<PermissionAuditRole> table, System.Guid PermissionAuditRoleID)
    {
      return table.FirstOrDefault(t => t.PermissionAuditRoleID == PermissionAuditRoleID);
    }
    public static PermissionCrmContactGroup Find(this ITable<PermissionCrmContactGroup> table, System.Guid PermissionCrmContactGroupID)
    {
      return table.FirstOrDefault(t => t.PermissionCrmContactGroupID == PermissionCrmContactGroupID);
    }
    public static PermissionCrmContactRole Find(this ITable<PermissionCrmContactRole> table, System.Guid PermissionCrmContactRoleID)
    {
      return table.FirstOrDefault(t => t.PermissionCrmContactRoleID == PermissionCrmContactRoleID);
    }
    public static PermissionFollowUpActionGroup Find(this ITable<PermissionFollowUpActionGroup> table, System.Guid PermissionFollowUpActionGroupID)
    {
      return table.FirstOrDefault(t => t.PermissionFollowUpActionGroupID == PermissionFollowUpActionGroupID);
    }
    public static PermissionFollowUpActionRole Find(this ITable<PermissionFollowUpActionRole> table, System.Guid PermissionFollowUpActionRoleID)
    {
      return table.FirstOrDefault(t => t.PermissionFollowUpActionRoleID == PermissionFollowUpActionRoleID);
    }
    public static PermissionIoTGroup Find(this ITable<PermissionIoTGroup> table, System.Guid PermissionIoTGroupID)
    {
      return table.FirstOrDefault(t => t.PermissionIoTGroupID == PermissionIoTGroupID);
    }
    public static PermissionIoTRole Find(this ITable<PermissionIoTRole> table, System.Guid PermissionIoTRoleID)
    {
      return table.FirstOrDefault(t => t.PermissionIoTRoleID == PermissionIoTRoleID);
    }
    public static PermissionJobGroup Find(this ITable<PermissionJobGroup> table, System.Guid PermissionJobGroupID)
    {
      return table.FirstOrDefault(t => t.PermissionJobGroupID == PermissionJobGroupID);
    }
    public static PermissionJobRole Find(this ITable<PermissionJobRole> table, System.Guid PermissionJobRoleID)
    {
      return table.FirstOrDefault(t => t.PermissionJobRoleID == PermissionJobRoleID);
    }
    public static PermissionSystemGroup Find(this ITable<PermissionSystemGroup> table, System.Guid PermissionSystemGroupID)
    {
      return table.FirstOrDefault(t => t.PermissionSystemGroupID == PermissionSystemGroupID);
    }
    public static PermissionSystemRole Find(this ITable<PermissionSystemRole> table, System.Guid PermissionSystemRoleID)
    {
      return table.FirstOrDefault(t => t.PermissionSystemRoleID == PermissionSystemRoleID);
    }
    /// <summary>
    /// PostCodeLatLng is looked up by an Int32 Id, not by postcode text. Searching by postcode
    /// needs a separate Where query.
    /// </summary>
    public static PostCodeLatLng Find(this ITable<PostCodeLatLng> table, System.Int32 Id)
    {
      return table.FirstOrDefault(t => t.Id == Id);
    }
    public static PowerBIContent Find(this ITable<PowerBIContent> table, System.Guid PowerBIContentID)
    {
      return table.FirstOrDefault(t => t.PowerBIContentID == PowerBIContentID);
    }
    public static PriceBand Find(this ITable<PriceBand> table, System.Guid PriceBandID)
    {
      return table.FirstOrDefault(t => t.PriceBandID == PriceBandID);
    }
    public static Product Find(this ITable<Product> table, System.Guid ProductID)
    {
      return table.FirstOrDefault(t => t.ProductID == ProductID);
    }
    public static ProductCategory Find(this ITable<ProductCategory> table, System.Guid ProductCategoryID)
    {
      return table.FirstOrDefault(t => t.ProductCategoryID == ProductCategoryID);
    }
    public static ProductHistoryCalculation Find(this ITable<ProductHistoryCalculation> table, System.Guid CalculationID)
    {
      return table.FirstOrDefault(t => t.CalculationID == CalculationID);
    }
    public static ProductVendorConfig Find(this ITable<ProductVendorConfig> table, System.Guid ProductVendorConfigID)
    {
      return table.FirstOrDefault(t => t.ProductVendorConfigID == ProductVendorConfigID);
    }
    public static PublicHoliday Find(this ITable<PublicHoliday> table, System.Guid PublicHolidayID)
    {
      return table.FirstOrDefault(t => t.PublicHolidayID == PublicHolidayID);
    }
    public static Quote Find(this ITable<Quote> table, System.Guid QuoteID)
    {
      return table.FirstOrDefault(t => t.QuoteID == QuoteID);
    }
    public static QuoteArea Find(this ITable<QuoteArea> table, System.Guid QuoteAreaID)
    {
      return table.FirstOrDefault(t => t.QuoteAreaID == QuoteAreaID);
    }
    public static QuoteCategory Find(this ITable<QuoteCategory> table, System.Guid QuoteCategoryID)
    {
      return table.FirstOrDefault(t => t.QuoteCategoryID == QuoteCategoryID);
    }
    public static QuoteConfig Find(this ITable<QuoteConfig> table, System.Guid QuoteConfigID)
    {
      return table.FirstOrDefault(t => t.QuoteConfigID == QuoteConfigID);
    }
    /// <summary>
    /// CRMContactID comes first, then QuoteID, matching the InvoiceContact and JobContact
    /// overloads.
    /// </summary>
    public static QuoteContact Find(this ITable<QuoteContact> table, System.Guid CRMContactID, System.Guid QuoteID)
    {
      return table.FirstOrDefault(t => t.CRMContactID == CRMContactID && t.QuoteID == QuoteID);
    }
    public static QuoteIssue Find(this ITable<QuoteIssue> table, System.Guid QuoteIssueID)
    {
      return table.FirstOrDefault(t => t.QuoteIssueID == QuoteIssueID);
    }
    public static QuoteJournal Find(this ITable<QuoteJournal> table, System.Guid QuoteJournalID)
    {
      return table.FirstOrDefault(t => t.QuoteJournalID == QuoteJournalID);
    }
    public static QuoteLine Find(this ITable<QuoteLine> table, System.Guid QuoteLineID)
    {
      return table.FirstOrDefault(t => t.QuoteLineID == QuoteLineID);
    }
    public static QuoteStatus Find(this ITable<QuoteStatus> table, System.Guid QuoteStatusID)
    {
      return table.FirstOrDefault(t => t.QuoteStatusID == QuoteStatusID);
    }
    public static QuoteType Find(this ITable<QuoteType> table, System.Guid QuoteTypeID)
    {
      return table.FirstOrDefault(t => t.QuoteTypeID == QuoteTypeID);
    }
    public static QxAlert Find(this ITable<QxAlert> table, System.Guid AlertID)
    {
      return table.FirstOrDefault(t => t.AlertID == AlertID);
    }
    public static QxAnswerType Find(this ITable<QxAnswerType> table, System.Guid AnswerTypeID)
    {
      return table.FirstOrDefault(t => t.AnswerTypeID == AnswerTypeID);
    }
    public static QxAnswerTypeGroup Find(this ITable<QxAnswerTypeGroup> table, System.Guid AnswerTypeGroupID)
    {
      return table.FirstOrDefault(t => t.AnswerTypeGroupID == AnswerTypeGroupID);
    }
    /// <summary>
    /// AuditID selects one audit header. Its sections, questions and answers sit in the QxAudit
    /// tables below and each needs its own lookup.
    /// </summary>
    public static QxAudit Find(this ITable<QxAudit> table, System.Guid AuditID)
    {
      return table.FirstOrDefault(t => t.AuditID == AuditID);
    }
    public static QxAuditBoundary Find(this ITable<QxAuditBoundary> table, System.Guid AuditBoundaryID)
    {
      return table.FirstOrDefault(t => t.AuditBoundaryID == AuditBoundaryID);
    }
    public static QxAuditEditJournal Find(this ITable<QxAuditEditJournal> table, System.Guid AuditEditJournalID)
    {
      return table.FirstOrDefault(t => t.AuditEditJournalID == AuditEditJournalID);
    }
    public static QxAuditEditReason Find(this ITable<QxAuditEditReason> table, System.Guid AuditEditReasonID)
    {
      return table.FirstOrDefault(t => t.AuditEditReasonID == AuditEditReasonID);
    }
    public static QxAuditGrid Find(this ITable<QxAuditGrid> table, System.Guid AuditGridID)
    {
      return table.FirstOrDefault(t => t.AuditGridID == AuditGridID);
    }
    public static QxAuditGridCell Find(this ITable<QxAuditGridCell> table, System.Guid AuditGridCellID)
    {
      return table.FirstOrDefault(t => t.AuditGridCellID == AuditGridCellID);
    }
    public static QxAuditGridCellAnswer Find(this ITable<QxAuditGridCellAnswer> table, System.Guid AuditGridCellAnswerID)
    {
      return table.FirstOrDefault(t => t.AuditGridCellAnswerID == AuditGridCellAnswerID);
    }
    public static QxAuditGridColumn Find(this ITable<QxAuditGridColumn> table, System.Guid AuditGridColumnID)
    {
      return table.FirstOrDefault(t => t.AuditGridColumnID == AuditGridColumnID);
    }
    public static QxAuditGridRow Find(this ITable<QxAuditGridRow> table, System.Guid AuditGridRowID)
    {
      return table.FirstOrDefault(t => t.AuditGridRowID == AuditGridRowID);
    }
    public static QxAuditGridRowValue Find(this ITable<QxAuditGridRowValue> table, System.Guid AuditGridRowValueID)
    {
      return table.FirstOrDefault(t => t.AuditGridRowValueID == AuditGridRowValueID);
    }
    /// <summary>
    /// QxAuditQuestion is keyed by AuditQuestionID. The six QxAuditQuestion*Additional overloads
    /// below use the same column, so one question ID reaches each of them.
    /// </summary>
    public static QxAuditQuestion Find(this ITable<QxAuditQuestion> table, System.Guid AuditQuestionID)
    {
      return table.FirstOrDefault(t => t.AuditQuestionID == AuditQuestionID);
    }
    public static QxAuditQuestionAnswer Find(this ITable<QxAuditQuestionAnswer> table, System.Guid AuditQuestionAnswerID)
    {
      return table.FirstOrDefault(t => t.AuditQuestionAnswerID == AuditQuestionAnswerID);
    }
    /// <summary>
    /// Keyed by the question's own AuditQuestionID rather than a separate comment ID. The same Guid
    /// passed to QxAuditQuestion returns the question itself.
    /// </summary>
    public static QxAuditQuestionCommentsAdditional Find(this ITable<QxAuditQuestionCommentsAdditional> table, System.Guid AuditQuestionID)
    {
      return table.FirstOrDefault(t => t.AuditQuestionID == AuditQuestionID);
    }
    /// <summary>
    /// Same key column and value as the other Additional tables. Calling several of them for one
    /// question costs one round trip each.
    /// </summary>
    public static QxAuditQuestionNextStepsAdditional Find(this ITable<QxAuditQuestionNextStepsAdditional> table, System.Guid AuditQuestionID)
    {
      return table.FirstOrDefault(t => t.AuditQuestionID == AuditQuestionID);
    }
    /// <summary>
    /// FirstOrDefault adds no ORDER BY. If several notes rows shared one AuditQuestionID, the
    /// database would pick which comes back.
    /// </summary>
    public static QxAuditQuestionNotesAdditional Find(this ITable<QxAuditQuestionNotesAdditional> table, System.Guid AuditQuestionID)
    {
      return table.FirstOrDefault(t => t.AuditQuestionID == AuditQuestionID);
    }
    /// <summary>
    /// As with its Additional siblings, a question with no stored row here yields default, so
    /// callers must null-check.
    /// </summary>
    public static QxAuditQuestionPhotoAdditional Find(this ITable<QxAuditQuestionPhotoAdditional> table, System.Guid AuditQuestionID)
    {
      return table.FirstOrDefault(t => t.AuditQuestionID == AuditQuestionID);
    }
    /// <summary>
    /// The lookup uses the same AuditQuestionID value as the other Additional overloads, so one
    /// Guid serves them all.
    /// </summary>
    public static QxAuditQuestionPriorityAdditional Find(this ITable<QxAuditQuestionPriorityAdditional> table, System.Guid AuditQuestionID)
    {
      return table.FirstOrDefault(t => t.AuditQuestionID == AuditQuestionID);
    }
    /// <summary>
    /// This is the last of the Additional overloads keyed by AuditQuestionID; the pattern is
    /// identical to the ones above it.
    /// </summary>
    public static QxAuditQuestionReasonAdditional Find(this ITable<QxAuditQuestionReasonAdditional> table, System.Guid AuditQuestionID)
    {
      return table.FirstOrDefault(t => t.AuditQuestionID == AuditQuestionID);
    }
    public static QxAuditSection Find(this ITable<QxAuditSection> table, System.Guid AuditSectionID)
    {
      return table.FirstOrDefault(t => t.AuditSectionID == AuditSectionID);
    }
    public static QxColour Find(this ITable<QxColour> table, System.Guid ColourID)
    {
      return table.FirstOrDefault(t => t.ColourID == ColourID);
    }
    /// <summary>
    /// FormID here is the key of QxForm. The same column name appears in the composite keys of
    /// AxDepotForm, QxJobFormDefault and the FormAuditSchedule tables.
    /// </summary>
    public static QxForm Find(this ITable<QxForm> table, System.Guid FormID)
    {
      return table.FirstOrDefault(t => t.FormID == FormID);
    }
    public static QxFormBoundary Find(this ITable<QxFormBoundary> table, System.Guid FormBoundaryID)
    {
      return table.FirstOrDefault(t => t.FormBoundaryID == FormBoundaryID);
    }
    public static QxFormBoundaryCriteria Find(this ITable<QxFormBoundaryCriteria> table, System.Guid FormBoundaryCriteriaID)
    {
      return table.FirstOrDefault(t => t.FormBoundaryCriteriaID == FormBoundaryCriteriaID);
    }
    public static QxFormSection Find(this ITable<QxFormSection> table, System.Guid FormSectionID)
    {
      return table.FirstOrDefault(t => t.FormSectionID == FormSectionID);
    }
    public static QxFormSectionDisplayCriteria Find(this ITable<QxFormSectionDisplayCriteria> table, System.Guid QxFormSectionDisplayCriteriaID)
    {
      return table.FirstOrDefault(t => t.QxFormSectionDisplayCriteriaID == QxFormSectionDisplayCriteriaID);
    }
    public static QxJobForm Find(this ITable<QxJobForm> table, System.Guid JobFormID)
    {
      return table.FirstOrDefault(t => t.JobFormID == JobFormID);
    }
    /// <summary>
    /// FormID is a Guid and JobTypeID an Int32, so reversed arguments do not compile. A row is
    /// returned only for that exact form and job type pair.
    /// </summary>
    public static QxJobFormDefault Find(this ITable<QxJobFormDefault> table, System.Guid FormID, System.Int32 JobTypeID)
    {
      return table.FirstOrDefault(t => t.FormID == FormID && t.JobTypeID == JobTypeID);
    }
    public static QxLookupInfo Find(this ITable<QxLookupInfo> table, System.Guid LookupID)
    {
      return table.FirstOrDefault(t => t.LookupID == LookupID);
    }
    public static QxLookupInfoData Find(this ITable<QxLookupInfoData> table, System.Guid LookupInfoDataID)
    {
      return table.FirstOrDefault(t => t.LookupInfoDataID == LookupInfoDataID);
    }
    public static QxParentRegion Find(this ITable<QxParentRegion> table, System.Guid ParentRegionID)
    {
      return table.FirstOrDefault(t => t.ParentRegionID == ParentRegionID);
    }
    /// <summary>
    /// ParentRegionID comes first, then RegionID. Both are Guids, so putting the child first
    /// compiles and searches for the reverse relation.
    /// </summary>
    public static QxParentRegionChildren Find(this ITable<QxParentRegionChildren> table, System.Guid ParentRegionID, System.Guid RegionID)
    {
      return table.FirstOrDefault(t => t.ParentRegionID == ParentRegionID && t.RegionID == RegionID);
    }
    public static QxQuestion Find(this ITable<QxQuestion> table, System.Guid QuestionID)
    {
      return table.FirstOrDefault(t => t.QuestionID == QuestionID);
    }
    public static QxQuestionControlType Find(this ITable<QxQuestionControlType> table, System.Guid ControlTypeID)
    {
      return table.FirstOrDefault(t => t.ControlTypeID == ControlTypeID);
    }
    public static QxQuestionQuestions Find(this ITable<QxQuestionQuestions> table, System.Guid QxQuestionQuestionsID)
    {
      return table.FirstOrDefault(t => t.QxQuestionQuestionsID == QxQuestionQuestionsID);
    }
    public static QxQuestionType Find(this ITable<QxQuestionType> table, System.Guid QuestionTypeID)
    {
      return table.FirstOrDefault(t => t.QuestionTypeID == QuestionTypeID);
    }
    public static QxQuestionTypeColourRange Find(this ITable<QxQuestionTypeColourRange> table, System.Guid QuestionTypeColourRangeID)
    {
      return table.FirstOrDefault(t => t.QuestionTypeColourRangeID == QuestionTypeColourRangeID);
    }
    public static QxRegion Find(this ITable<QxRegion> table, System.Guid RegionID)
    {
      return table.FirstOrDefault(t => t.RegionID == RegionID);
    }
    public static QxRegionalManager Find(this ITable<QxRegionalManager> table, System.Guid RegionalManagerID)
    {
      return table.FirstOrDefault(t => t.RegionalManagerID == RegionalManagerID);
    }
    public static QxRegionSite Find(this ITable<QxRegionSite> table, System.Guid RegionSiteID)
    {
      return table.FirstOrDefault(t => t.RegionSiteID == RegionSiteID);
    }
    /// <summary>
    /// RadSchedulerColor uses an Int32 key, like JobStatusColor, and integer literals can be passed
    /// directly.
    /// </summary>
    public static RadSchedulerColor Find(this ITable<RadSchedulerColor> table, System.Int32 RadSchedulerColorID)
    {
      return table.FirstOrDefault(t => t.RadSchedulerColorID == RadSchedulerColorID);
    }
    public static Rate Find(this ITable<Rate> table, System.Guid RateID)
    {
      return table.FirstOrDefault(t => t.RateID == RateID);
    }
    public static RateCategory Find(this ITable<RateCategory> table, System.Guid RateCategoryID)
    {
      return table.FirstOrDefault(t => t.RateCategoryID == RateCategoryID);
    }
    public static RateGroup Find(this ITable<RateGroup> table, System.Guid RateGroupID)
    {
      return table.FirstOrDefault(t => t.RateGroupID == RateGroupID);
    }
    public static ReferentialDataLinkChild Find(this ITable<ReferentialDataLinkChild> table, System.Guid RefDataLinkChildID)
    {
      return table.FirstOrDefault(t => t.RefDataLinkChildID == RefDataLinkChildID);
    }
    public static ReferentialDataLinkParent Find(this ITable<ReferentialDataLinkParent> table, System.Guid RefDataLinkParentID)
    {
      return table.FirstOrDefault(t => t.RefDataLinkParentID == RefDataLinkParentID);
    }
    /// <summary>
    /// Request and OnlineWebRequest both key on a column named RequestID, but in different tables.
    /// The table the call starts from decides which is searched.
    /// </summary>
    public static Request Find(this ITable<Request> table, System.Guid RequestID)
    {
      return table.FirstOrDefault(t => t.RequestID == RequestID);
    }
    public static RequestConfig Find(this ITable<RequestConfig> table, System.Guid RequestConfigID)
    {
      return table.FirstOrDefault(t => t.RequestConfigID == RequestConfigID);
    }
    public static RequestNote Find(this ITable<RequestNote> table, System.Guid RequestNoteID)
    {
      return table.FirstOrDefault(t => t.RequestNoteID == RequestNoteID);
    }
    public static RequestNoteType Find(this ITable<RequestNoteType> table, System.Guid RequestNoteTypeID)
    {
      return table.FirstOrDefault(t => t.RequestNoteTypeID == RequestNoteTypeID);
    }
    public static RequestType Find(this ITable<RequestType> table, System.Guid RequestTypeID)
    {
      return table.FirstOrDefault(t => t.RequestTypeID == RequestTypeID);
    }
    public static RequestTypeStatus Find(this ITable<RequestTypeStatus> table, System.Guid RequestTypeStatusID)
    {
      return table.FirstOrDefault(t => t.RequestTypeStatusID == RequestTypeStatusID);
    }
    public static ReturnLine Find(this ITable<ReturnLine> table, System.Guid ReturnLineID)
    {
      return table.FirstOrDefault(t => t.ReturnLineID == ReturnLineID);
    }
    public static RSAKey Find(this ITable<RSAKey> table, System.Guid RSAKeyID)
    {
      return table.FirstOrDefault(t => t.RSAKeyID == RSAKeyID);
    }
    public static ScanConfig Find(this ITable<ScanConfig> table, System.Guid ScanConfigID)
    {
      return table.FirstOrDefault(t => t.ScanConfigID == ScanConfigID);
    }
    public static ScanConfigRule Find(this ITable<ScanConfigRule> table, System.Guid ScanConfigRuleID)
    {
      return table.FirstOrDefault(t => t.ScanConfigRuleID == ScanConfigRuleID);
    }
    public static ScheduledConfig Find(this ITable<ScheduledConfig> table, System.Guid ScheduledConfigID)
    {
      return table.FirstOrDefault(t => t.ScheduledConfigID == ScheduledConfigID);
    }
    public static ScheduledProgram Find(this ITable<ScheduledProgram> table, System.Guid ScheduledProgramID)
    {
      return table.FirstOrDefault(t => t.ScheduledProgramID == ScheduledProgramID);
    }
    public static ScheduledProgramType Find(this ITable<ScheduledProgramType> table, System.Guid ScheduledProgramTypeID)
    {
      return table.FirstOrDefault(t => t.ScheduledProgramTypeID == ScheduledProgramTypeID);
    }
    public static ScheduledTemplateAssigned Find(this ITable<ScheduledTemplateAssigned> table, System.Guid ScheduledTemplateAssignedID)
    {
      return table.FirstOrDefault(t => t.ScheduledTemplateAssignedID == ScheduledTemplateAssignedID);
    }
    public static ScheduledUnit Find(this ITable<ScheduledUnit> table, System.Guid ScheduledUnitID)
    {
      return table.FirstOrDefault(t => t.ScheduledUnitID == ScheduledUnitID);
    }
    public static ScheduledUnitTemplate Find(this ITable<ScheduledUnitTemplate> table, System.Guid ScheduledUnitTemplateID)
    {
      return table.FirstOrDefault(t => t.ScheduledUnitTemplateID == ScheduledUnitTemplateID);
    }
    public static ScheduledUnitType Find(this ITable<ScheduledUnitType> table, System.Guid ScheduledUnitTypeID)
    {
      return table.FirstOrDefault(t => t.ScheduledUnitTypeID == ScheduledUnitTypeID);
    }
    public static ScheduledWork Find(this ITable<ScheduledWork> table, System.Guid ScheduledWorkID)
    {
      return table.FirstOrDefault(t => t.ScheduledWorkID == ScheduledWorkID);
    }
    /// <summary>
    /// ScheduledWorkDocStore is keyed by ScheduledWorkID, the same value as the ScheduledWork key.
    /// If one scheduled work had several rows here, only one would be returned, chosen by the
    /// database.
    /// </summary>
    public static ScheduledWorkDocStore Find(this ITable<ScheduledWorkDocStore> table, System.Guid ScheduledWorkID)
    {
      return table.FirstOrDefault(t => t.ScheduledWorkID == ScheduledWorkID);
    }
    /// <summary>
    /// The key is ScheduledWorkTemplateID, shared with the ScheduledWorkTemplate overload below.
    /// One template ID fetches both rows through two calls.
    /// </summary>
    public static ScheduledWorkDocStoreTemplate Find(this ITable<ScheduledWorkDocStoreTemplate> table, System.Guid ScheduledWorkTemplateID)
    {
      return table.FirstOrDefault(t => t.ScheduledWorkTemplateID == ScheduledWorkTemplateID);
    }
    public static ScheduledWorkTemplate Find(this ITable<ScheduledWorkTemplate> table, System.Guid ScheduledWorkTemplateID)
    {
      return table.FirstOrDefault(t => t.ScheduledWorkTemplateID == ScheduledWorkTemplateID);
    }
    public static SilvioEventLog Find(this ITable<SilvioEventLog> table, System.Guid SilvioLogID)
    {
      return table.FirstOrDefault(t => t.SilvioLogID == SilvioLogID);
    }
    public static SilvioGPSLocation Find(this ITable<SilvioGPSLocation> table, System.Guid SilvioGPSID)
    {
      return table.FirstOrDefault(t => t.SilvioGPSID == SilvioGPSID);
    }
    public static Site Find(this ITable<Site> table, System.Guid SiteID)
    {
      return table.FirstOrDefault(t => t.SiteID == SiteID);
    }
    /// <summary>
    /// The column is SiteFormID, not SiteID. Passing a site's ID compiles because both are Guids,
    /// but it will not match.
    /// </summary>
    public static SiteFormAuditInterval Find(this ITable<SiteFormAuditInterval> table, System.Guid SiteFormID)
    {
      return table.FirstOrDefault(t => t.SiteFormID == SiteFormID);
    }
    public static SiteListGroup Find(this ITable<SiteListGroup> table, System.Guid SiteListGroupID)
    {
      return table.FirstOrDefault(t => t.SiteListGroupID == SiteListGroupID);
    }
    /// <summary>
    /// SiteMetaData is keyed by SiteID, the same value as the Site overload. Each call is a
    /// separate round trip.
    /// </summary>
    public static SiteMetaData Find(this ITable<SiteMetaData> table, System.Guid SiteID)
    {
      return table.FirstOrDefault(t => t.SiteID == SiteID);
    }
    public static SiteOperative Find(this ITable<SiteOperative> table, System.Guid SiteOperativeID)
    {
      return table.FirstOrDefault(t => t.SiteOperativeID == SiteOperativeID);
    }
    public static SiteOperativeLogin Find(this ITable<SiteOperativeLogin> table, System.Guid SiteOperativeLoginID)
    {
      return table.FirstOrDefault(t => t.SiteOperativeLoginID == SiteOperativeLoginID);
    }
    public static SiteProductHistoryValue Find(this ITable<SiteProductHistoryValue> table, System.Guid HistoryValueID)
    {
      return table.FirstOrDefault(t => t.HistoryValueID == HistoryValueID);
    }
    /// <summary>
    /// SiteRecode also keys on SiteID, so one site Guid reaches Site, SiteMetaData and this table
    /// through three separate calls.
    /// </summary>
    public static SiteRecode Find(this ITable<SiteRecode> table, System.Guid SiteID)
    {
      return table.FirstOrDefault(t => t.SiteID == SiteID);
    }
    public static SiteType Find(this ITable<SiteType> table, System.Guid SiteTypeID)
    {
      return table.FirstOrDefault(t => t.SiteTypeID == SiteTypeID);
    }
    public static Skill Find(this ITable<Skill> table, System.Guid SkillID)
    {
      return table.FirstOrDefault(t => t.SkillID == SkillID);
    }
    /// <summary>
    /// SkillCategory and AxPartCategory both key on a column named CategoryID. They are different
    /// tables, and the overload is chosen by the ITable&lt;T&gt; the call starts from.
    /// </summary>
    public static SkillCategory Find(this ITable<SkillCategory> table, System.Guid CategoryID)
    {
      return table.FirstOrDefault(t => t.CategoryID == CategoryID);
    }
    public static SLA Find(this ITable<SLA> table, System.Guid SLAID)
    {
      return table.FirstOrDefault(t => t.SLAID == SLAID);
    }
    public static SlaDefault Find(this ITable<SlaDefault> table, System.Guid SLADefaultID)
    {
      return table.FirstOrDefault(t => t.SLADefaultID == SLADefaultID);
    }
    public static SSOClaimDefinition Find(this ITable<SSOClaimDefinition> table, System.Guid SSOClaimDefinitionID)
    {
      return table.FirstOrDefault(t => t.SSOClaimDefinitionID == SSOClaimDefinitionID);
    }
    public static SSOGroupClaimDefinition Find(this ITable<SSOGroupClaimDefinition> table, System.Guid SSOGroupClaimDefinitionID)
    {
      return table.FirstOrDefault(t => t.SSOGroupClaimDefinitionID == SSOGroupClaimDefinitionID);
    }
    public static SubLocation Find(this ITable<SubLocation> table, System.Guid SubLocationID)
    {
      return table.FirstOrDefault(t => t.SubLocationID == SubLocationID);
    }
    public static SubLocationCategory Find(this ITable<SubLocationCategory> table, System.Guid SubLocationCategoryID)
    {
      return table.FirstOrDefault(t => t.SubLocationCategoryID == SubLocationCategoryID);
    }
    /// <summary>
    /// SubLocationID comes first and FormID second, mirroring LocationFormAuditSchedule. Both are
    /// Guids, so argument order is not checked by the compiler.
    /// </summary>
    public static SubLocationFormAuditSchedule Find(this ITable<SubLocationFormAuditSchedule> table, System.Guid SubLocationID, System.Guid FormID)
    {
      return table.FirstOrDefault(t => t.SubLocationID == SubLocationID && t.FormID == FormID);
    }
    public static SubLocationMetaData Find(this ITable<SubLocationMetaData> table, System.Guid SubLocationID)
    {
      return table.FirstOrDefault(t => t.SubLocationID == SubLocationID);
    }
    public static SubLocationType Find(this ITable<SubLocationType> table, System.Guid SubLocationTypeID)
    {
      return table.FirstOrDefault(t => t.SubLocationTypeID == SubLocationTypeID);
    }
    public static SupportedPrinters Find(this ITable<SupportedPrinters> table, System.Guid ID)
    {
      return table.FirstOrDefault(t => t.ID == ID);
    }
    /// <summary>
    /// Sysdiagrams is keyed by an Int32 DiagramId.
    /// </summary>
    public static Sysdiagrams Find(this ITable<Sysdiagrams> table, System.Int32 DiagramId)
    {
      return table.FirstOrDefault(t => t.DiagramId == DiagramId);
    }
    public static TABand Find(this ITable<TABand> table, System.Guid BandID)
    {
      return table.FirstOrDefault(t => t.BandID == BandID);
    }
    public static TAClockEntry Find(this ITable<TAClockEntry> table, System.Guid ClockEntryID)
    {
      return table.FirstOrDefault(t => t.ClockEntryID == ClockEntryID);
    }
    public static TAClockEntryJournal Find(this ITable<TAClockEntryJournal> table, System.Guid ClockEntryJournalID)
    {
      return table.FirstOrDefault(t => t.ClockEntryJournalID == ClockEntryJournalID);
    }
    public static TAClockEntryJournalType Find(this ITable<TAClockEntryJournalType> table, System.Guid ClockEntryJournalTypeID)
    {
      return table.FirstOrDefault(t => t.ClockEntryJournalTypeID == ClockEntryJournalTypeID);
    }
    public static TAConfig Find(this ITable<TAConfig> table, System.Guid TimeAttendanceConfigID)
    {
      return table.FirstOrDefault(t => t.TimeAttendanceConfigID == TimeAttendanceConfigID);
    }
    public static TAShiftPeriodGroup Find(this ITable<TAShiftPeriodGroup> table, System.Guid ShiftPeriodGroupID)
    {
      return table.FirstOrDefault(t => t.ShiftPeriodGroupID == ShiftPeriodGroupID);
    }
    public static TAShiftPlan Find(this ITable<TAShiftPlan> table, System.Guid ShiftPlanID)
    {
      return table.FirstOrDefault(t => t.ShiftPlanID == ShiftPlanID);
    }
    public static TAShiftPlanGroup Find(this ITable<TAShiftPlanGroup> table, System.Guid ShiftPlanGroupID)
    {
      return table.FirstOrDefault(t => t.ShiftPlanGroupID == ShiftPlanGroupID);
    }
    public static TAShiftPlanType Find(this ITable<TAShiftPlanType> table, System.Guid ShiftPlanTypeID)
    {
      return table.FirstOrDefault(t => t.ShiftPlanTypeID == ShiftPlanTypeID);
    }
    public static TAShiftUser Find(this ITable<TAShiftUser> table, System.Guid ShiftUserID)
    {
      return table.FirstOrDefault(t => t.ShiftUserID == ShiftUserID);
    }
    /// <summary>
    /// ShiftUserID comes first and BandID second. Both Guids; the same column name BandID is the
    /// sole key of TABand.
    /// </summary>
    public static TAShiftUserBand Find(this ITable<TAShiftUserBand> table, System.Guid ShiftUserID, System.Guid BandID)
    {
      return table.FirstOrDefault(t => t.ShiftUserID == ShiftUserID && t.BandID == BandID);
    }
    public static TAShiftUserGroup Find(this ITable<TAShiftUserGroup> table, System.Guid ShiftUserGroupID)
    {
      return table.FirstOrDefault(t => t.ShiftUserGroupID == ShiftUserGroupID);
    }
    public static TAShiftUserHoliday Find(this ITable<TAShiftUserHoliday> table, System.Guid ShiftUserHolidayID)
    {
      return table.FirstOrDefault(t => t.ShiftUserHolidayID == ShiftUserHolidayID);
    }
    public static TAShiftUserHolidayCover Find(this ITable<TAShiftUserHolidayCover> table, System.Guid ShiftUserHolidayCoverID)
    {
      return table.FirstOrDefault(t => t.ShiftUserHolidayCoverID == ShiftUserHolidayCoverID);
    }
    /// <summary>
    /// The key property carries the TA prefix (TAShiftUserHolidayJournalID), unlike the
    /// neighbouring TAShift overloads whose keys omit it. A copied lambda must use the exact
    /// property name or it will not compile.
    /// </summary>
    public static TAShiftUserHolidayJournal Find(this ITable<TAShiftUserHolidayJournal> table, System.Guid TAShiftUserHolidayJournalID)
    {
      return table.FirstOrDefault(t => t.TAShiftUserHolidayJournalID == TAShiftUserHolidayJournalID);
    }
    public static TAShiftUserHolidayStatus Find(this ITable<TAShiftUserHolidayStatus> table, System.Guid TAShiftUserHolidayStatusID)
    {
      return table.FirstOrDefault(t => t.TAShiftUserHolidayStatusID == TAShiftUserHolidayStatusID);
    }
    public static TAShiftUserPlanGroup Find(this ITable<TAShiftUserPlanGroup> table, System.Guid ShiftUserPlanGroupID)
    {
      return table.FirstOrDefault(t => t.ShiftUserPlanGroupID == ShiftUserPlanGroupID);
    }
    public static TAShiftUserToShiftPlan Find(this ITable<TAShiftUserToShiftPlan> table, System.Guid ShiftUserToShiftPlanID)
    {
      return table.FirstOrDefault(t => t.ShiftUserToShiftPlanID == ShiftUserToShiftPlanID);
    }
    public static TAShiftUserToShiftUserGroup Find(this ITable<TAShiftUserToShiftUserGroup> table, System.Guid ShiftUserToShiftGroupID)
    {
      return table.FirstOrDefault(t => t.ShiftUserToShiftGroupID == ShiftUserToShiftGroupID);
    }
    public static TaskCategory Find(this ITable<TaskCategory> table, System.Guid TaskCategoryID)
    {
      return table.FirstOrDefault(t => t.TaskCategoryID == TaskCategoryID);
    }
    public static TaskType Find(this ITable<TaskType> table, System.Guid TaskTypeID)
    {
      return table.FirstOrDefault(t => t.TaskTypeID == TaskTypeID);
    }
    public static TaskTypeAnswer Find(this ITable<TaskTypeAnswer> table, System.Guid AnswerID)
    {
      return table.FirstOrDefault(t => t.AnswerID == AnswerID);
    }
    public static Team Find(this ITable<Team> table, System.Guid TeamID)
    {
      return table.FirstOrDefault(t => t.TeamID == TeamID);
    }
    public static TeamEngineer Find(this ITable<TeamEngineer> table, System.Guid TeamEngineerID)
    {
      return table.FirstOrDefault(t => t.TeamEngineerID == TeamEngineerID);
    }
    public static TimeSheetType Find(this ITable<TimeSheetType> table, System.Guid TimesheetTypeID)
    {
      return table.FirstOrDefault(t => t.TimesheetTypeID == TimesheetTypeID);
    }
    public static UserNotification Find(this ITable<UserNotification> table, System.Guid NotificationID)
    {
      return table.FirstOrDefault(t => t.NotificationID == NotificationID);
    }
    public static Vendor Find(this ITable<Vendor> table, System.Guid VendorID)
    {
      return table.FirstOrDefault(t => t.VendorID == VendorID);
    }
    public static VendorProduct Find(this ITable<VendorProduct> table, System.Guid VendorProductID)
    {
      return table.FirstOrDefault(t => t.VendorProductID == VendorProductID);
    }
    public static VendorStatus Find(this ITable<VendorStatus> table, System.Guid VendorStatusID)
    {
      return table.FirstOrDefault(t => t.VendorStatusID == VendorStatusID);
    }
    public static VendorType Find(this ITable<VendorType> table, System.Guid VendorTypeID)
    {
      return table.FirstOrDefault(t => t.VendorTypeID == VendorTypeID);
    }
    /// <summary>
    /// Tzdb_VersionInfo is keyed by the string Version. The match follows database string rules, so
    /// version text must equal the stored value under the column's collation.
    /// </summary>
    public static Tzdb_VersionInfo Find(this ITable<Tzdb_VersionInfo> table, System.String Version)
    {
      return table.FirstOrDefault(t => t.Version == Version);
    }
    /// <summary>
    /// WebConfig uses an Int32 key, while most Web* tables below use Guids.
    /// </summary>
    public static WebConfig Find(this ITable<WebConfig> table, System.Int32 WebConfigID)
    {
      return table.FirstOrDefault(t => t.WebConfigID == WebConfigID);
    }
    public static WebReport Find(this ITable<WebReport> table, System.Guid ReportID)
    {
      return table.FirstOrDefault(t => t.ReportID == ReportID);
    }
    public static WebReportParameter Find(this ITable<WebReportParameter> table, System.Guid WebReportParameterID)
    {
      return table.FirstOrDefault(t => t.WebReportParameterID == WebReportParameterID);
    }
    public static WebReportParameterGroup Find(this ITable<WebReportParameterGroup> table, System.Int32 WebReportParameterGroupID)
    {
      return table.FirstOrDefault(t => t.WebReportParameterGroupID == WebReportParameterGroupID);
    }
    public static WebReportType Find(this ITable<WebReportType> table, System.Guid WebReportTypeID)
    {
      return table.FirstOrDefault(t => t.WebReportTypeID == WebReportTypeID);
    }
    public static WebUser Find(this ITable<WebUser> table, System.Guid WebUserID)
    {
      return table.FirstOrDefault(t => t.WebUserID == WebUserID);
    }
    public static WebUserDisplayUserGroup Find(this ITable<WebUserDisplayUserGroup> table, System.Guid GroupID)
    {
      return table.FirstOrDefault(t => t.GroupID == GroupID);
    }
    /// <summary>
    /// GridKey is a string and WebUserID a Guid. Reversed arguments fail to compile, and a row
    /// comes back only for that user's setting of that grid.
    /// </summary>
    public static WebUserGridSetting Find(this ITable<WebUserGridSetting> table, System.String GridKey, System.Guid WebUserID)
    {
      return table.FirstOrDefault(t => t.GridKey == GridKey && t.WebUserID == WebUserID);
    }
    /// <summary>
    /// WebUserIdentityRole takes a string Id, while the next overload, WebUserIdentityUserClaim,
    /// takes an Int32 Id. The property name is the same, but the argument types are not
    /// interchangeable.
    /// </summary>
    public static WebUserIdentityRole Find(this ITable<WebUserIdentityRole> table, System.String Id)
    {
      return table.FirstOrDefault(t => t.Id == Id);
    }
    /// <summary>
    /// The Int32 Id here is compared numerically, so Find(5) and Find(05) address the same row.
    /// </summary>
    public static WebUserIdentityUserClaim Find(this ITable<WebUserIdentityUserClaim> table, System.Int32 Id)
    {
      return table.FirstOrDefault(t => t.Id == Id);
    }
    /// <summary>
    /// The key has three parts: two strings, LoginProvider and ProviderKey, then a Guid UserId.
    /// Swapping the two strings compiles and almost surely finds nothing.
    /// </summary>
    public static WebUserIdentityUserLogin Find(this ITable<WebUserIdentityUserLogin> table, System.String LoginProvider, System.String ProviderKey, System.Guid UserId)
    {
      // All three columns must match. A known provider key paired with the wrong provider name
      // yields default.
      return table.FirstOrDefault(t => t.LoginProvider == LoginProvider && t.ProviderKey == ProviderKey && t.UserId == UserId);
    }
    /// <summary>
    /// UserId is a Guid and RoleId a string, so the compiler enforces the order. RoleId uses the
    /// same type as the Id of WebUserIdentityRole.
    /// </summary>
    public static WebUserIdentityUserRole Find(this ITable<WebUserIdentityUserRole> table, System.Guid UserId, System.String RoleId)
    {
      return table.FirstOrDefault(t => t.UserId == UserId && t.RoleId == RoleId);
    }
    public static WebUserLogin Find(this ITable<WebUserLogin> table, System.Guid LoginID)
    {
      return table.FirstOrDefault(t => t.LoginID == LoginID);
    }
    public static WebUserPasswordPolicy Find(this ITable<WebUserPasswordPolicy> table, System.Guid PolicyID)
    {
      return table.FirstOrDefault(t => t.PolicyID == PolicyID);
    }
    public static WebUserPermission Find(this ITable<WebUserPermission> table, System.Guid WebUserPermissionID)
    {
      return table.FirstOrDefault(t => t.WebUserPermissionID == WebUserPermissionID);
    }
    public static WebUserProfile Find(this ITable<WebUserProfile> table, System.Guid WebUserProfileID)
    {
      return table.FirstOrDefault(t => t.WebUserProfileID == WebUserProfileID);
    }
    /// <summary>
    /// WebUserProfileID comes first, then RequestTypeID. Both are Guids, in the same order as
    /// WebUserRequestType below, which takes a WebUserID instead.
    /// </summary>
    public static WebUserProfileRequestType Find(this ITable<WebUserProfileRequestType> table, System.Guid WebUserProfileID, System.Guid RequestTypeID)
    {
      return table.FirstOrDefault(t => t.WebUserProfileID == WebUserProfileID && t.RequestTypeID == RequestTypeID);
    }
    public static WebUserRelationship Find(this ITable<WebUserRelationship> table, System.Guid WebUserRelationshipID)
    {
      return table.FirstOrDefault(t => t.WebUserRelationshipID == WebUserRelationshipID);
    }
    /// <summary>
    /// Passing a WebUserProfileID here instead of a WebUserID compiles and returns no row, because
    /// only the WebUserID column is compared.
    /// </summary>
    public static WebUserRequestType Find(this ITable<WebUserRequestType> table, System.Guid WebUserID, System.Guid RequestTypeID)
    {
      return table.FirstOrDefault(t => t.WebUserID == WebUserID && t.RequestTypeID == RequestTypeID);
    }
    /// <summary>
    /// WebUserRole takes an Int32, unlike the Guid-keyed WebUserPermission and WebUserProfile
    /// overloads above it.
    /// </summary>
    public static WebUserRole Find(this ITable<WebUserRole> table, System.Int32 WebUserRoleID)
    {
      return table.FirstOrDefault(t => t.WebUserRoleID == WebUserRoleID);
    }
    /// <summary>
    /// WeekNo is an Int32 used without range checks; an absent number returns default.
    /// </summary>
    public static Weeks Find(this ITable<Weeks> table, System.Int32 WeekNo)
    {
      return table.FirstOrDefault(t => t.WeekNo == WeekNo);
    }
    /// <summary>
    /// Like Tzdb_Intervals, this table is keyed by an Int32 Id, and the result is null when no row
    /// has it.
    /// </summary>
    public static Tzdb_Zones Find(this ITable<Tzdb_Zones> table, System.Int32 Id)
    {
      return table.FirstOrDefault(t => t.Id == Id);
    }
  }
}
