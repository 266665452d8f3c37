/*
 * Maps one row of dbo.AssetConfig through LinqToDB attributes: a GUID key, two text columns and a
 * long run of bit flags. The flags repeat the same asset or part fields for each kind of setting
 * (editable, visible, summary, asset list, search, add-new, required). Most flags are bool?, so a
 * NULL column reads back as null and the caller picks the default; a smaller set is plain bool.
 * The class holds no logic, and links to the MobileUserProfile rows whose AssetConfigID equals its
 * key.
 */
#nullable disable
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// The table name and dbo schema are fixed here, so renaming the class leaves the SQL target
	/// unchanged. Each Column without a name argument binds to the property's own name, so renaming
	/// a property changes the column it maps to.
	/// </summary>
	[Table("AssetConfig", Schema="dbo")]
	public class AssetConfig
	{
		/// <summary>
		/// The key is marked PrimaryKey but not Identity, so LinqToDB does not generate it. The
		/// caller must assign a new Guid before insert, and an update or delete by entity matches
		/// on this value alone.
		/// </summary>
		[PrimaryKey, NotNull] public Guid                            AssetConfigID                  { get; set; } // uniqueidentifier
		/// <summary>
		/// Free text up to nvarchar(max). The mapping fixes no set of allowed values, so code
		/// branching on it compares raw strings, and an unset column yields null.
		/// </summary>
		[Column, Nullable] public string                          AssetHistoryMethod             { get; set; } // nvarchar(max)
		/// <summary>
		/// This flag and the next seven cover eight asset fields: asset number, serial,
		/// description, warranty start and end, barcode, barcode location and model. The same eight
		/// fields come back as the Visible, SummaryVisible and AssetListVisible groups. A NULL here
		/// reads as null, so AssetNumberEditable == true gives false while AssetNumberEditable !=
		/// false gives true.
		/// </summary>
		[Column, Nullable] public bool?                           AssetNumberEditable            { get; set; } // bit
		[Column, Nullable] public bool?                           SerialNumberEditable           { get; set; } // bit
		[Column, Nullable] public bool?                           DescriptionEditable            { get; set; } // bit
		[Column, Nullable] public bool?                           WarrantyStartDateEditable      { get; set; } // bit
		[Column, Nullable] public bool?                           WarrantyEndDateEditable        { get; set; } // bit
		[Column, Nullable] public bool?                           BarcodeEditable                { get; set; } // bit
		[Column, Nullable] public bool?                           BarcodeLocationEditable        { get; set; } // bit
		[Column, Nullable] public bool?                           ModelEditable                  { get; set; } // bit
		[Column, Nullable] public bool?                           AddAssetToJobEnabled           { get; set; } // bit
		[Column, Nullable] public bool?                           RemoveAssetFromJobEnabled      { get; set; } // bit
		/// <summary>
		/// Visibility is stored apart from editability, so the mapping allows a field that is
		/// editable but not visible; nothing here rejects that pairing.
		/// </summary>
		[Column, Nullable] public bool?                           AssetNumberVisible             { get; set; } // bit
		[Column, Nullable] public bool?                           SerialNumberVisible            { get; set; } // bit
		[Column, Nullable] public bool?                           DescriptionVisible             { get; set; } // bit
		[Column, Nullable] public bool?                           WarrantyStartDateVisible       { get; set; } // bit
		[Column, Nullable] public bool?                           WarrantyEndDateVisible         { get; set; } // bit
		[Column, Nullable] public bool?                           BarcodeVisible                 { get; set; } // bit
		[Column, Nullable] public bool?                           BarcodeLocationVisible         { get; set; } // bit
		[Column, Nullable] public bool?                           ModelVisible                   { get; set; } // bit
		[Column, Nullable] public bool?                           SiteAssetsOnJobEnabled         { get; set; } // bit
		/// <summary>
		/// The summary flags repeat the eight fields of the visible group in the same order, and
		/// each is independent of its plain Visible flag.
		/// </summary>
		[Column, Nullable] public bool?                           AssetNumberSummaryVisible      { get; set; } // bit
		[Column, Nullable] public bool?                           SerialNumberSummaryVisible     { get; set; } // bit
		[Column, Nullable] public bool?                           DescriptionSummaryVisible      { get; set; } // bit
		[Column, Nullable] public bool?                           WarrantyStartDateSummaryVisible{ get; set; } // bit
		[Column, Nullable] public bool?                           WarrantyEndDateSummaryVisible  { get; set; } // bit
		[Column, Nullable] public bool?                           BarcodeSummaryVisible          { get; set; } // bit
		[Column, Nullable] public bool?                           BarcodeLocationSummaryVisible  { get; set; } // bit
		[Column, Nullable] public bool?                           ModelSummaryVisible            { get; set; } // bit
		/// <summary>
		/// A third copy of the same eight fields, so a field can be shown in the asset list while
		/// its Visible or SummaryVisible flag is false.
		/// </summary>
		[Column, Nullable] public bool?                           AssetNumberAssetListVisible    { get; set; } // bit
		[Column, Nullable] public bool?                           SerialNumberAssetListVisible   { get; set; } // bit
		[Column, Nullable] public bool?                           DescriptionAssetListVisible    { get; set; } // bit
		[Column, Nullable] public bool?                           WarrantyStartDateAssetListVisible{ get; set; } // bit
		[Column, Nullable] public bool?                           WarrantyEndDateAssetListVisible{ get; set; } // bit
		[Column, Nullable] public bool?                           BarcodeAssetListVisible        { get; set; } // bit
		[Column, Nullable] public bool?                           BarcodeLocationAssetListVisible{ get; set; } // bit
		[Column, Nullable] public bool?                           ModelAssetListVisible          { get; set; } // bit
		[Column, Nullable] public bool?                           PhysicalScanner                { get; set; } // bit
		[Column, Nullable] public bool?                           ScanToFindAssetEnabled         { get; set; } // bit
		/// <summary>
		/// Nullable, and the mapping puts no uniqueness on it, so several rows or none may be true.
		/// A reader looking for a single default row must handle both cases.
		/// </summary>
		[Column, Nullable] public bool?                           IsDefault                      { get; set; } // bit
		/// <summary>
		/// Limited to 500 characters in the column, but the property has no length check, so an
		/// overlong value is rejected only by the database on write.
		/// </summary>
		[Column, Nullable] public string                          Description                    { get; set; } // nvarchar(500)
		/// <summary>
		/// The Part, AssetPart and SearchPart groups each hold the same nine fields in the same
		/// order: number, name, description, customer cost, trade cost, ModName, ManName, SubCat
		/// and IsFavourite. Each group's Serial flag sits after the end of the run rather than
		/// inside it.
		/// </summary>
		[Column, Nullable] public bool?                           PartNumberVisible              { get; set; } // bit
		[Column, Nullable] public bool?                           PartNameVisible                { get; set; } // bit
		[Column, Nullable] public bool?                           PartDescriptionVisible         { get; set; } // bit
		[Column, Nullable] public bool?                           PartCustomerCostVisible        { get; set; } // bit
		[Column, Nullable] public bool?                           PartTradeCostVisible           { get; set; } // bit
		[Column, Nullable] public bool?                           PartModNameVisible             { get; set; } // bit
		[Column, Nullable] public bool?                           PartManNameVisible             { get; set; } // bit
		[Column, Nullable] public bool?                           PartSubCatVisible              { get; set; } // bit
		[Column, Nullable] public bool?                           PartIsFavouriteVisible         { get; set; } // bit
		[Column, Nullable] public bool?                           AssetPartNumberVisible         { get; set; } // bit
		[Column, Nullable] public bool?                           AssetPartNameVisible           { get; set; } // bit
		[Column, Nullable] public bool?                           AssetPartDescriptionVisible    { get; set; } // bit
		[Column, Nullable] public bool?                           AssetPartCustomerCostVisible   { get; set; } // bit
		[Column, Nullable] public bool?                           AssetPartTradeCostVisible      { get; set; } // bit
		[Column, Nullable] public bool?                           AssetPartModNameVisible        { get; set; } // bit
		[Column, Nullable] public bool?                           AssetPartManNameVisible        { get; set; } // bit
		[Column, Nullable] public bool?                           AssetPartSubCatVisible         { get; set; } // bit
		[Column, Nullable] public bool?                           AssetPartIsFavouriteVisible    { get; set; } // bit
		/// <summary>
		/// A third copy of the nine part fields. Unlike the Part and AssetPart groups, this group
		/// has no fitted flag.
		/// </summary>
		[Column, Nullable] public bool?                           SearchPartNumberVisible        { get; set; } // bit
		[Column, Nullable] public bool?                           SearchPartNameVisible          { get; set; } // bit
		[Column, Nullable] public bool?                           SearchPartDescriptionVisible   { get; set; } // bit
		[Column, Nullable] public bool?                           SearchPartCustomerCostVisible  { get; set; } // bit
		[Column, Nullable] public bool?                           SearchPartTradeCostVisible     { get; set; } // bit
		[Column, Nullable] public bool?                           SearchPartModNameVisible       { get; set; } // bit
		[Column, Nullable] public bool?                           SearchPartManNameVisible       { get; set; } // bit
		[Column, Nullable] public bool?                           SearchPartSubCatVisible        { get; set; } // bit
		[Column, Nullable] public bool?                           SearchPartIsFavouriteVisible   { get; set; } // bit
		[Column, Nullable] public bool?                           PartSerialVisible              { get; set; } // bit
		[Column, Nullable] public bool?                           AssetPartSerialVisible         { get; set; } // bit
		[Column, Nullable] public bool?                           SearchPartSerialVisible        { get; set; } // bit
		/// <summary>
		/// These four notes flags are NotNull bool, so they never read as null. A new AssetConfig
		/// built in code leaves them false and inserts false. The bool? flags, by contrast, insert
		/// NULL when left unset.
		/// </summary>
		[Column, NotNull] public bool                            AssetNotes                     { get; set; } // bit
		[Column, NotNull] public bool                            NotesSummaryVisible            { get; set; } // bit
		[Column, NotNull] public bool                            NotesAssetListVisible          { get; set; } // bit
		[Column, NotNull] public bool                            NotesVisible                   { get; set; } // bit
		/// <summary>
		/// This flag and the next eight Visible flags pair one to one, in the same order, with the
		/// nine Required flags that follow. The mapping does not tie them together, so a field may
		/// be Required while its Visible flag is false or null.
		/// </summary>
		[Column, Nullable] public bool?                           AddPartNumberVisible           { get; set; } // bit
		[Column, Nullable] public bool?                           AddPartNameVisible             { get; set; } // bit
		[Column, Nullable] public bool?                           AddPartDescriptionVisible      { get; set; } // bit
		[Column, Nullable] public bool?                           AddTradeCostVisible            { get; set; } // bit
		[Column, Nullable] public bool?                           AddCustomerCostVisible         { get; set; } // bit
		[Column, Nullable] public bool?                           AddSubCategoryVisible          { get; set; } // bit
		[Column, Nullable] public bool?                           AddModelManufacturerVisible    { get; set; } // bit
		[Column, Nullable] public bool?                           AddIsFavouriteVisible          { get; set; } // bit
		[Column, Nullable] public bool?                           AddSerialNumberRequiredVisible { get; set; } // bit
		[Column, Nullable] public bool?                           AddPartNumberRequired          { get; set; } // bit
		[Column, Nullable] public bool?                           AddPartNameRequired            { get; set; } // bit
		[Column, Nullable] public bool?                           AddPartDescriptionRequired     { get; set; } // bit
		[Column, Nullable] public bool?                           AddTradeCostRequired           { get; set; } // bit
		[Column, Nullable] public bool?                           AddCustomerCostRequired        { get; set; } // bit
		[Column, Nullable] public bool?                           AddSubCategoryRequired         { get; set; } // bit
		[Column, Nullable] public bool?                           AddModelManufacturerRequired   { get; set; } // bit
		[Column, Nullable] public bool?                           AddIsFavouriteRequired         { get; set; } // bit
		[Column, Nullable] public bool?                           AddSerialNumberRequiredRequired{ get; set; } // bit
		[Column, Nullable] public bool?                           AddNewPartEnabled              { get; set; } // bit
		/// <summary>
		/// Two Required/Visible pairs for reasons, one for asset parts and one for job parts. They
		/// list Required first, the reverse of the order used in the group above.
		/// </summary>
		[Column, Nullable] public bool?                           AddAssetPartReasonRequired   { get; set; } // bit
		[Column, Nullable] public bool?                           AddJobPartReasonRequired     { get; set; } // bit
		[Column, Nullable] public bool?                           AddAssetPartReasonVisible    { get; set; } // bit
		[Column, Nullable] public bool?                           AddJobPartReasonVisible      { get; set; } // bit
		[Column, Nullable] public bool?                           AddPartSerialNumberVisible   { get; set; } // bit
		[Column, Nullable] public bool?                           AddPartStatusVisible           { get; set; } // bit
		[Column, Nullable] public bool?                           AddPartStatusRequired          { get; set; } // bit
		/// <summary>
		/// This flag has no Required partner. PartFittedVisible and AssetPartFittedVisible each add
		/// one field to the Part and AssetPart groups.
		/// </summary>
		[Column, Nullable] public bool?                           AddPartIsFittedVisible         { get; set; } // bit
		[Column, Nullable] public bool?                           PartFittedVisible              { get; set; } // bit
		[Column, Nullable] public bool?                           AssetPartFittedVisible         { get; set; } // bit
		/// <summary>
		/// This flag is nullable, while DisableAssetMoveOnComplete is NotNull. So an unset column
		/// reads as null here but as false for the other.
		/// </summary>
		[Column, Nullable] public bool?                           DisableAssetMoveOnUpdate       { get; set; } // bit
		/// <summary>
		/// The add-new-asset flags cover the same eight asset fields as the Editable and Visible
		/// groups, but in a different order. Code that pairs them with those groups by position
		/// would match the wrong fields.
		/// </summary>
		[Column, Nullable] public bool?                           AddNewAssetAssetNumberVisible  { get; set; } // bit
		[Column, Nullable] public bool?                           AddNewAssetBarcodeLocationVisible{ get; set; } // bit
		[Column, Nullable] public bool?                           AddNewAssetBarcodeVisible      { get; set; } // bit
		[Column, Nullable] public bool?                           AddNewAssetDescriptionVisible  { get; set; } // bit
		[Column, Nullable] public bool?                           AddNewAssetModelVisible        { get; set; } // bit
		[Column, Nullable] public bool?                           AddNewAssetSerialNumberVisible { get; set; } // bit
		[Column, Nullable] public bool?                           AddNewAssetWarrantyEndDateVisible{ get; set; } // bit
		[Column, Nullable] public bool?                           AddNewAssetWarrantyStartDateVisible{ get; set; } // bit
		[Column, Nullable] public bool?                           AssetTaskTypeOptional          { get; set; } // bit
		[Column, Nullable] public bool?                           LimitAddAssetToEngineerDepot   { get; set; } // bit
		[Column, Nullable] public bool?                           LimitAddAssetToJobLocation     { get; set; } // bit
		/// <summary>
		/// A nullable notes set (Visible, Editable, SummaryVisible, AssetListVisible), kept apart
		/// from the NotNull notes flags above. The add-new notes flag that follows is nullable as
		/// well.
		/// </summary>
		[Column, Nullable] public bool?                           AxAssetNotesVisible            { get; set; } // bit
		[Column, Nullable] public bool?                           AxAssetNotesEditable           { get; set; } // bit
		[Column, Nullable] public bool?                           AxAssetNotesSummaryVisible     { get; set; } // bit
		[Column, Nullable] public bool?                           AxAssetNotesAssetListVisible   { get; set; } // bit
		[Column, Nullable] public bool?                           AddNewAssetNotesVisible        { get; set; } // bit
		[Column, NotNull] public bool                            DisableAssetMoveOnComplete     { get; set; } // bit
		/// <summary>
		/// Install date has its own nullable group of five flags: editable, visible, add-new, asset
		/// list and summary. These are the same kinds as the eight-field groups, but listed
		/// separately.
		/// </summary>
		[Column, Nullable] public bool?                           InstallDateEditable            { get; set; } // bit
		[Column, Nullable] public bool?                           InstallDateVisible             { get; set; } // bit
		[Column, Nullable] public bool?                           AddNewAssetInstallDateVisible  { get; set; } // bit
		[Column, Nullable] public bool?                           InstallDateAssetListVisible    { get; set; } // bit
		[Column, Nullable] public bool?                           InstallDateSummaryVisible      { get; set; } // bit
		/// <summary>
		/// This closing run of eight flags is NotNull. It gives Position and AssetType visible,
		/// add-new and asset-list flags, plus PositionEditable and AssetMapDisplayVisible.
		/// AssetType has no editable flag, and neither field has a summary flag.
		/// </summary>
		[Column, NotNull] public bool                            PositionVisible                { get; set; } // bit
		[Column, NotNull] public bool                            AssetTypeVisible               { get; set; } // bit
		[Column, NotNull] public bool                            AddNewAssetPositionVisible     { get; set; } // bit
		[Column, NotNull] public bool                            AddNewAssetTypeVisible         { get; set; } // bit
		[Column, NotNull] public bool                            PositionAssetListVisible       { get; set; } // bit
		[Column, NotNull] public bool                            AssetTypeAssetListVisible      { get; set; } // bit
		[Column, NotNull] public bool                            PositionEditable               { get; set; } // bit
		/// <summary>
		/// This is the last scalar column. The association below adds no column to this table;
		/// LinqToDB fills it only when a query requests it, for example through LoadWith, and
		/// otherwise it stays null.
		/// </summary>
		[Column, NotNull] public bool                            AssetMapDisplayVisible         { get; set; } // bit

		#region Associations

		/// <summary>
		/// FK_MobileUserProfiles_AssetConfig backreference
		/// </summary>
		[Association(ThisKey="AssetConfigID", OtherKey="AssetConfigID", CanBeNull=true)]
		public IEnumerable<MobileUserProfile> MobileUserProfiles { get; set; }

		#endregion
	}
}
