/*
 * Maps dbo tables for sub-locations, printers, diagrams, system settings and time-and-attendance
 * clock entries to linq2db entity classes. Each class's Table attribute names its table, and each
 * property's Column or PrimaryKey attribute binds it to a column, with the trailing comment giving
 * the SQL type. Association attributes join classes through ThisKey and OtherKey pairs. A single
 * reference follows one of this row's own keys outward, while an IEnumerable property is the
 * reverse side of another table's key. CanBeNull on an association makes linq2db use a left join
 * (true) or an inner join (false) when it queries or loads through it. The classes hold no logic
 * and no shared state; linq2db queries fill and read them.
 */
namespace mellevan.shared.repositories.models;

using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

/// <summary>
/// SubLocation sits under a Location through the required LocationID and is the row most other
/// tables here point at. Location, Media, SubLocationCategory and SubLocationType follow this row's
/// own keys outward; every other association is a back-reference keyed on SubLocationID.
/// </summary>
[Table("SubLocation", Schema="dbo")]
public class SubLocation
{
	/// <summary>
	/// Every back-reference below matches this key. Other tables spell their column SubLocationID
	/// or SublocationID, and nameof takes the exact spelling, so renaming a property there breaks
	/// compilation here.
	/// </summary>
	[PrimaryKey, NotNull   ] public Guid     SubLocationID       { get; set; } // uniqueidentifier
	/// <summary>
	/// The Location association has CanBeNull = false, so linq2db inner-joins it. A sub-location
	/// whose LocationID matches no Location row drops out of any query that pulls Location in.
	/// </summary>
	[Column,     NotNull   ] public Guid     LocationID          { get; set; } // uniqueidentifier
	/// <summary>
	/// NotNull only tells linq2db the column is non-nullable; nothing in the class stops a null
	/// string being assigned.
	/// </summary>
	[Column,     NotNull   ] public string   Description         { get; set; } // varchar(150)
	/// <summary>
	/// This column is required and holds up to 100 characters. The mapping declares no uniqueness
	/// on it.
	/// </summary>
	[Column,     NotNull   ] public string   Barcode             { get; set; } // varchar(100)
	/// <summary>
	/// This property is spelled with a lower-case l, and the SubLocationType association and
	/// SubLocationType.SubLocations both name it through nameof(SublocationTypeID). When it is
	/// null, the left join leaves SubLocationType null.
	/// </summary>
	[Column,     Nullable  ] public Guid?    SublocationTypeID   { get; set; } // uniqueidentifier
	[Column,     NotNull   ] public bool     Enabled             { get; set; } // bit
	/// <summary>
	/// This key is optional; when it is null, the Media association, a left join, yields null.
	/// </summary>
	[Column,     Nullable  ] public Guid?    MediaID             { get; set; } // uniqueidentifier
	/// <summary>
	/// This key is optional as well; when it is null, the category left join yields no
	/// SubLocationCategory.
	/// </summary>
	[Column,     Nullable  ] public Guid?    SubLocationCategoryID { get; set; } // uniqueidentifier
	/// <summary>
	/// Code is the only text column on this class that may hold null; Description and Barcode are
	/// required.
	/// </summary>
	[Column,     Nullable  ] public string   Code                { get; set; } // varchar(50)

	/// <summary>
	/// FK_AxAdHocAsset_Relationship_SubLocation_BackReference
	/// </summary>
	[Association(ThisKey = nameof(SubLocationID), OtherKey = nameof(AxAdHocAsset.SublocationID), CanBeNull = true)]
	public IEnumerable<AxAdHocAsset> AxAdHocAssets { get; set; }

	/// <summary>
	/// FK_AxAsset_Relationship_SubLocation_BackReference
	/// </summary>
	[Association(ThisKey = nameof(SubLocationID), OtherKey = nameof(AxAsset.SubLocationID), CanBeNull = true)]
	public IEnumerable<AxAsset> AxAssets { get; set; }

	/// <summary>
	/// FK_CRMContact_Relationship_SubLocation_BackReference
	/// </summary>
	[Association(ThisKey = nameof(SubLocationID), OtherKey = nameof(CRMContact.SubLocationID), CanBeNull = true)]
	public IEnumerable<CRMContact> CRMContacts { get; set; }

	/// <summary>
	/// FK_EmbeddableContentLink_Relationship_SubLocation_BackReference
	/// </summary>
	[Association(ThisKey = nameof(SubLocationID), OtherKey = nameof(EmbeddableContentLink.SubLocationID), CanBeNull = true)]
	public IEnumerable<EmbeddableContentLink> EmbeddableContentLinks { get; set; }

	/// <summary>
	/// FK_FollowUpAction_Relationship_SubLocation_BackReference
	/// </summary>
	[Association(ThisKey = nameof(SubLocationID), OtherKey = nameof(mellevan.shared.repositories.models.FollowUpAction.SubLocationID), CanBeNull = true)]
	public IEnumerable<FollowUpAction> FollowUpActions { get; set; }

	/// <summary>
	/// FK_HubButton_Relationship_Sublocation_BackReference
	/// </summary>
	[Association(ThisKey = nameof(SubLocationID), OtherKey = nameof(HubButton.SublocationID), CanBeNull = true)]
	public IEnumerable<HubButton> HubButtons { get; set; }

	/// <summary>
	/// FK_Invoice_Relationship_SubLocation_BackReference
	/// </summary>
	[Association(ThisKey = nameof(SubLocationID), OtherKey = nameof(Invoice.SubLocationID), CanBeNull = true)]
	public IEnumerable<Invoice> Invoices { get; set; }

	/// <summary>
	/// FK_IoTAlert_Relationship_SubLocation_BackReference
	/// </summary>
	[Association(ThisKey = nameof(SubLocationID), OtherKey = nameof(IoTAlert.SubLocationID), CanBeNull = true)]
	public IEnumerable<IoTAlert> IoTAlerts { get; set; }

	/// <summary>
	/// FK_Job_Relationship_SubLocation_BackReference
	/// </summary>
	[Association(ThisKey = nameof(SubLocationID), OtherKey = nameof(Job.SubLocationID), CanBeNull = true)]
	public IEnumerable<Job> Jobs { get; set; }

	/// <summary>
	/// FK_SubLocation_References_Location
	/// </summary>
	[Association(ThisKey = nameof(LocationID), OtherKey = nameof(mellevan.shared.repositories.models.Location.LocationID), CanBeNull = false)]
	public mellevan.shared.repositories.models.Location Location { get; set; }

	/// <summary>
	/// FK_SubLocation_Relations_Media
	/// </summary>
	[Association(ThisKey = nameof(MediaID), OtherKey = nameof(Media.MediaID), CanBeNull = true)]
	public Media Media { get; set; }

	/// <summary>
	/// FK_QxAudit_Relationship_SubLocation_BackReference
	/// </summary>
	[Association(ThisKey = nameof(SubLocationID), OtherKey = nameof(QxAudit.SubLocationID), CanBeNull = true)]
	public IEnumerable<QxAudit> QxAudits { get; set; }

	/// <summary>
	/// FK_SubLocation_SubLocationCategory
	/// </summary>
	[Association(ThisKey = nameof(SubLocationCategoryID), OtherKey = nameof(mellevan.shared.repositories.models.SubLocationCategory.SubLocationCategoryID), CanBeNull = true)]
	public SubLocationCategory SubLocationCategory { get; set; }

	/// <summary>
	/// FK_SubLocationFormAuditSchedule_SubLocation_BackReference
	/// </summary>
	[Association(ThisKey = nameof(SubLocationID), OtherKey = nameof(SubLocationFormAuditSchedule.SubLocationID), CanBeNull = true)]
	public IEnumerable<SubLocationFormAuditSchedule> SubLocationFormAuditSchedules { get; set; }

	/// <summary>
	/// FK__SubLocati__SubLo__02732F85_BackReference
	/// </summary>
	[Association(ThisKey = nameof(SubLocationID), OtherKey = nameof(SubLocationMetaData.SubLocationID), CanBeNull = true)]
	public SubLocationMetaData SubLocationMetaData { get; set; }

	/// <summary>
	/// FK_SubLocation_SublocationType
	/// </summary>
	[Association(ThisKey = nameof(SublocationTypeID), OtherKey = nameof(mellevan.shared.repositories.models.SubLocationType.SubLocationTypeID), CanBeNull = true)]
	public SubLocationType SubLocationType { get; set; }

	/// <summary>
	/// FK_TAClockEntry_Relationship_SubLocation_BackReference
	/// </summary>
	[Association(ThisKey = nameof(SubLocationID), OtherKey = nameof(TAClockEntry.SublocationID), CanBeNull = true)]
	public IEnumerable<TAClockEntry> TAClockEntries { get; set; }

	/// <summary>
	/// FK_TAShiftPlan_Relation_SubLocation_BackReference
	/// </summary>
	[Association(ThisKey = nameof(SubLocationID), OtherKey = nameof(TAShiftPlan.SubLocationID), CanBeNull = true)]
	public IEnumerable<TAShiftPlan> TAShiftPlans { get; set; }
}

/// <summary>
/// A sub-location may point at this lookup row through its optional SubLocationCategoryID;
/// SubLocations is the reverse side of that key.
/// </summary>
[Table("SubLocationCategory", Schema="dbo")]
public class SubLocationCategory
{
	[PrimaryKey, NotNull] public Guid   SubLocationCategoryID { get; set; } // uniqueidentifier
	[Column,     NotNull] public string Description         { get; set; } // varchar(150)
	[Column,     NotNull] public bool   Enabled             { get; set; } // bit

	/// <summary>
	/// FK_SubLocation_SubLocationCategory_BackReference
	/// </summary>
	[Association(ThisKey = nameof(SubLocationCategoryID), OtherKey = nameof(SubLocation.SubLocationCategoryID), CanBeNull = true)]
	public IEnumerable<SubLocation> SubLocations { get; set; }
}

/// <summary>
/// SubLocationFormAuditSchedule pairs a sub-location with a form and a period group. All three
/// associations use CanBeNull = false, so linq2db inner-joins them, and a query that pulls one in
/// drops any schedule whose referenced row is missing.
/// </summary>
[Table("SubLocationFormAuditSchedule", Schema="dbo")]
public class SubLocationFormAuditSchedule
{
	/// <summary>
	/// PrimaryKey(1) and PrimaryKey(2) fix the key column order as SubLocationID then FormID, so
	/// each sub-location and form pair has at most one schedule row.
	/// </summary>
	[PrimaryKey(1), NotNull] public Guid SubLocationID      { get; set; } // uniqueidentifier
	[PrimaryKey(2), NotNull] public Guid FormID             { get; set; } // uniqueidentifier
	/// <summary>
	/// The association below matches this column against PeriodIntervalGroup.PeriodGroupID, whose
	/// name differs from this one.
	/// </summary>
	[Column,        NotNull] public Guid PeriodIntervalGroupID { get; set; } // uniqueidentifier
	[Column,        NotNull] public bool IsSubPeriod        { get; set; } // bit
	/// <summary>
	/// This is a plain int with no range enforced in the mapping, so zero or negative values pass
	/// through unchanged.
	/// </summary>
	[Column,        NotNull] public int  NumberPerInterval  { get; set; } // int

	/// <summary>
	/// FK_SubLocationFormAuditSchedule_PeriodIntervalGroup
	/// </summary>
	[Association(ThisKey = nameof(PeriodIntervalGroupID), OtherKey = nameof(PeriodIntervalGroup.PeriodGroupID), CanBeNull = false)]
	public PeriodIntervalGroup PeriodIntervalGroup { get; set; }

	/// <summary>
	/// FK_SubLocationFormAuditSchedule_qxForm
	/// </summary>
	[Association(ThisKey = nameof(FormID), OtherKey = nameof(QxForm.FormID), CanBeNull = false)]
	public QxForm QxForm { get; set; }

	/// <summary>
	/// FK_SubLocationFormAuditSchedule_SubLocation
	/// </summary>
	[Association(ThisKey = nameof(SubLocationID), OtherKey = nameof(mellevan.shared.repositories.models.SubLocation.SubLocationID), CanBeNull = false)]
	public SubLocation SubLocation { get; set; }
}

/// <summary>
/// SubLocationMetaData uses the sub-location's own key as its primary key, so each sub-location has
/// at most one row here. That is why SubLocation exposes a single SubLocationMetaData reference,
/// left-joined and null when absent, rather than a collection.
/// </summary>
[Table("SubLocationMetaData", Schema="dbo")]
public class SubLocationMetaData
{
	[PrimaryKey    , NotNull] public Guid   SubLocationID { get; set; } // uniqueidentifier
	/// <summary>
	/// The xml column is carried as a plain string. No parsing or schema check happens in this
	/// class.
	/// </summary>
	[Column        , NotNull] public string MetaData      { get; set; } // xml

	/// <summary>
	/// FK__SubLocati__SubLo__02732F85
	/// </summary>
	[Association(ThisKey = nameof(SubLocationID), OtherKey = nameof(mellevan.shared.repositories.models.SubLocation.SubLocationID), CanBeNull = false)]
	public SubLocation SubLocation { get; set; }
}

/// <summary>
/// SubLocationType is the reverse side of SubLocation.SublocationTypeID. The key here is spelled
/// SubLocationTypeID with a capital L, while the referencing property is not.
/// </summary>
[Table("SubLocationType", Schema="dbo")]
public class SubLocationType
{
	[PrimaryKey, NotNull] public Guid   SubLocationTypeID { get; set; } // uniqueidentifier
	[Column,     NotNull] public string Description      { get; set; } // varchar(50)
	[Column,     NotNull] public bool   Enabled          { get; set; } // bit

	/// <summary>
	/// FK_SubLocation_SublocationType_BackReference
	/// </summary>
	[Association(ThisKey = nameof(SubLocationTypeID), OtherKey = nameof(SubLocation.SublocationTypeID), CanBeNull = true)]
	public IEnumerable<SubLocation> SubLocations { get; set; }
}

/// <summary>
/// This table stands alone with no associations. The separate bracket form [PrimaryKey] [NotNull]
/// means the same to the compiler as the comma form used elsewhere in this file.
/// </summary>
[Table("SupportedPrinters", Schema="dbo")]
public class SupportedPrinters
{
	[PrimaryKey] [NotNull] public Guid   ID              { get; set; } // uniqueidentifier
	[Column]     [NotNull] public string PrinterName     { get; set; } // varchar(500)
	[Column]     [NotNull] public bool   Enabled         { get; set; } // bit
	/// <summary>
	/// No bounds are checked here; any int, including zero or a negative value, maps through
	/// unchanged.
	/// </summary>
	[Column]     [NotNull] public int    PageWidthInChars { get; set; } // int
}

/// <summary>
/// The property names differ from the lower-case column names, so each Column attribute carries the
/// real name. Queries use the property names, and linq2db emits the column names.
/// </summary>
[Table("sysdiagrams", Schema="dbo")]
public class Sysdiagrams
{
	[Column("name"),          NotNull ] public string  Name        { get; set; } // nvarchar(128)
	[Column("principal_id"),  NotNull ] public int     PrincipalId { get; set; } // int
	/// <summary>
	/// Identity marks DiagramId as generated by the database, so linq2db leaves it out of inserted
	/// columns. InsertWithIdentity is the call that returns the new value.
	/// </summary>
	[Column("diagram_id"),    PrimaryKey, Identity] public int     DiagramId   { get; set; } // int
	[Column("version"),       Nullable] public int?    Version     { get; set; } // int
	/// <summary>
	/// The whole binary value is read into one array in memory when a row is loaded.
	/// </summary>
	[Column("definition"),    Nullable] public byte[]  Definition  { get; set; } // varbinary(-1)
}

/// <summary>
/// No property here is marked PrimaryKey, so linq2db has no key to match rows on for an entity
/// Update or Delete. Reads and inserts need no key.
/// </summary>
[Table("SystemConfig", Schema="dbo")]
public class SystemConfig
{
	/// <summary>
	/// The image column maps to byte[]. It is marked NotNull, so an insert has to supply an array.
	/// </summary>
	[Column, NotNull] public byte[] CTLogo        { get; set; } // image
	/// <summary>
	/// smallint maps to short, so a limit above 32767 can't be held by this property or the one
	/// below.
	/// </summary>
	[Column, NotNull] public short  MaxWebUsers   { get; set; } // smallint
	[Column, NotNull] public short  MaxPDAUsers   { get; set; } // smallint
}

/// <summary>
/// Clock entries, shift-user bands and shift-user-to-shift-plan rows each reference a band through
/// BandID. The three collections are the reverse sides of those optional keys.
/// </summary>
[Table("TABand", Schema="dbo")]
public class TABand
{
	[PrimaryKey, NotNull] public Guid   BandID     { get; set; } // uniqueidentifier
	[Column,     NotNull] public string Description { get; set; } // varchar(50)
	[Column,     NotNull] public bool   Enabled     { get; set; } // bit

	/// <summary>
	/// FK_TAClockEntry_Relationship_TABand_BackReference
	/// </summary>
	[Association(ThisKey = nameof(BandID), OtherKey = nameof(TAClockEntry.BandID), CanBeNull = true)]
	public IEnumerable<TAClockEntry> TAClockEntries { get; set; }

	/// <summary>
	/// FK_TAShiftUserBand_Relationship_TABand_BackReference
	/// </summary>
	[Association(ThisKey = nameof(BandID), OtherKey = nameof(TAShiftUserBand.BandID), CanBeNull = true)]
	public IEnumerable<TAShiftUserBand> TAShiftUserBands { get; set; }

	/// <summary>
	/// FK_TAShiftUserToShiftPlan_Relationship_Band_BackReference
	/// </summary>
	[Association(ThisKey = nameof(BandID), OtherKey = nameof(TAShiftUserToShiftPlan.BandID), CanBeNull = true)]
	public IEnumerable<TAShiftUserToShiftPlan> TAShiftUserToShiftPlans { get; set; }
}

/// <summary>
/// Every reference on TAClockEntry is optional: each foreign-key column is nullable and each
/// association has CanBeNull = true, so linq2db left-joins them all. For example, an entry with
/// only ShiftUserID set still loads, and Customer, Site, Location and SubLocation come back null.
/// </summary>
[Table("TAClockEntry", Schema="dbo")]
public class TAClockEntry
{
	/// <summary>
	/// TAClockEntryJournal.ClockEntryID matches this key, and the TAClockEntryJournals collection
	/// is built from it.
	/// </summary>
	[PrimaryKey ] [NotNull ] public Guid     ClockEntryID          { get; set; } // uniqueidentifier
	[Column     ] [Nullable] public Guid?    ShiftPlanID           { get; set; } // uniqueidentifier
	[Column     ] [Nullable] public string   Description           { get; set; } // varchar(150)
	/// <summary>
	/// Planned and actual start and end times are separate nullable pairs, so an entry can hold a
	/// plan without actual times or actual times without a plan. Nothing here checks that an end
	/// follows its start.
	/// </summary>
	[Column     ] [Nullable] public DateTime? PlannedStartDateTime  { get; set; } // datetime
	[Column     ] [Nullable] public DateTime? PlannedEndDateTime    { get; set; } // datetime
	[Column     ] [Nullable] public DateTime? ActualStartDateTime   { get; set; } // datetime
	[Column     ] [Nullable] public DateTime? ActualEndDateTime     { get; set; } // datetime
	[Column     ] [Nullable] public Guid?    ShiftUserID           { get; set; } // uniqueidentifier
	[Column     ] [Nullable] public Guid?    CustomerID            { get; set; } // uniqueidentifier
	/// <summary>
	/// Customer, site, location and sub-location are stored as independent keys. The mapping does
	/// not require the chosen sub-location to belong to the chosen location or site.
	/// </summary>
	[Column     ] [Nullable] public Guid?    SiteID                { get; set; } // uniqueidentifier
	[Column     ] [Nullable] public Guid?    LocationID            { get; set; } // uniqueidentifier
	/// <summary>
	/// This property is spelled with a lower-case l, and SubLocation.TAClockEntries names it
	/// through nameof.
	/// </summary>
	[Column     ] [Nullable] public Guid?    SublocationID         { get; set; } // uniqueidentifier
	[Column     ] [NotNull ] public bool     Enabled               { get; set; } // bit
	[Column     ] [Nullable] public string   ClockInMethod         { get; set; } // varchar(600)
	[Column     ] [Nullable] public string   ClockOutMethod        { get; set; } // varchar(600)
	/// <summary>
	/// decimal(25,3) keeps three fractional digits, so 5.5 is stored as 5.500 and any digits past
	/// the third are not kept.
	/// </summary>
	[Column     ] [Nullable] public decimal? ActualTimeZoneOffset  { get; set; } // decimal(25,3)
	[Column     ] [Nullable] public decimal? PlannedTimeZoneOffset { get; set; } // decimal(25,3)
	[Column     ] [Nullable] public DateTime? EventDate            { get; set; } // datetime
	[Column     ] [Nullable] public int?     AnonymousUserInstance { get; set; } // int
	/// <summary>
	/// This int column has no association in this mapping, unlike the Guid keys around it.
	/// </summary>
	[Column     ] [Nullable] public int?     LeaveTypeID           { get; set; } // int
	[Column     ] [Nullable] public Guid?    BandID                { get; set; } // uniqueidentifier
	[Column     ] [Nullable] public string   ShiftUserPrefix       { get; set; } // varchar(2000)
	/// <summary>
	/// This key is matched against TAShiftUserHolidayCover.ShiftUserHolidayCoverID by the
	/// left-joined association below.
	/// </summary>
	[Column     ] [Nullable] public Guid?    ShiftUserHolidayCoverID { get; set; } // uniqueidentifier

	/// <summary>
	/// FK_TAClockEntry_Customer
	/// </summary>
	[Association(ThisKey = nameof(CustomerID), OtherKey = nameof(mellevan.shared.repositories.models.Customer.CustomerID), CanBeNull = true)]
	public Customer Customer { get; set; }

	/// <summary>
	/// FK_TAClockEntry_Location
	/// </summary>
	[Association(ThisKey = nameof(LocationID), OtherKey = nameof(mellevan.shared.repositories.models.Location.LocationID), CanBeNull = true)]
	public mellevan.shared.repositories.models.Location Location { get; set; }

	/// <summary>
	/// FK_TAClockEntry_Site
	/// </summary>
	[Association(ThisKey = nameof(SiteID), OtherKey = nameof(mellevan.shared.repositories.models.Site.SiteID), CanBeNull = true)]
	public Site Site { get; set; }

	/// <summary>
	/// FK_TAClockEntry_SubLocation
	/// </summary>
	[Association(ThisKey = nameof(SublocationID), OtherKey = nameof(mellevan.shared.repositories.models.SubLocation.SubLocationID), CanBeNull = true)]
	public SubLocation SubLocation { get; set; }

	/// <summary>
	/// FK_TAClockEntry_TABand
	/// </summary>
	[Association(ThisKey = nameof(BandID), OtherKey = nameof(mellevan.shared.repositories.models.TABand.BandID), CanBeNull = true)]
	public TABand TABand { get; set; }

	/// <summary>
	/// FK_TAClockEntryJournal_Relationship_TAClockEntry_BackReference
	/// </summary>
	[Association(ThisKey = nameof(ClockEntryID), OtherKey = nameof(TAClockEntryJournal.ClockEntryID), CanBeNull = true)]
	public IEnumerable<TAClockEntryJournal> TAClockEntryJournals { get; set; }

	/// <summary>
	/// FK_TAClockEntry_TAShiftPlan
	/// </summary>
	[Association(ThisKey = nameof(ShiftPlanID), OtherKey = nameof(TAShiftPlan.ShiftPlanID), CanBeNull = true)]
	public TAShiftPlan TAShiftPlan { get; set; }

	/// <summary>
	/// FK_TAClockEntry_TAShiftUser
	/// </summary>
	[Association(ThisKey = nameof(ShiftUserID), OtherKey = nameof(TAShiftUser.ShiftUserID), CanBeNull = true)]
	public TAShiftUser TAShiftUser { get; set; }

	/// <summary>
	/// FK_TAClockEntry_TAShiftUserHolidayCover
	/// </summary>
	[Association(ThisKey = nameof(ShiftUserHolidayCoverID), OtherKey = nameof(TAShiftUserHolidayCover.ShiftUserHolidayCoverID), CanBeNull = true)]
	public TAShiftUserHolidayCover TAShiftUserHolidayCover { get; set; }
}

/// <summary>
/// Each TAClockEntryJournal row holds an altered field name, its previous value, the entry user and
/// client, and a UTC timestamp for one clock entry. Both associations use CanBeNull = false and
/// both keys are required, so linq2db inner-joins the entry and the journal type.
/// </summary>
[Table("TAClockEntryJournal", Schema="dbo")]
public class TAClockEntryJournal
{
	[PrimaryKey] [NotNull] public Guid     ClockEntryJournalID     { get; set; } // uniqueidentifier
	[Column    ] [NotNull] public Guid     ClockEntryID            { get; set; } // uniqueidentifier
	/// <summary>
	/// The UTC suffix in the name is the only marker of the time kind. A DateTime read from a
	/// datetime column carries DateTimeKind.Unspecified, so callers have to treat it as UTC
	/// themselves.
	/// </summary>
	[Column    ] [NotNull] public DateTime EntryDateTimeUTC        { get; set; } // datetime
	[Column    ] [NotNull] public string   EntryUser               { get; set; } // varchar(50)
	[Column    ] [NotNull] public string   EntryClient             { get; set; } // varchar(50)
	[Column    ] [NotNull] public string   AlteredField            { get; set; } // varchar(150)
	/// <summary>
	/// varchar(8000) is the largest non-max varchar size, so a previous value longer than 8000
	/// characters can't be stored whole.
	/// </summary>
	[Column    ] [NotNull] public string   PreviousValue           { get; set; } // varchar(8000)
	[Column    ] [Nullable] public string   Notes                   { get; set; } // varchar(8000)
	[Column    ] [NotNull] public Guid     ClockEntryJournalTypeID { get; set; } // uniqueidentifier

	/// <summary>
	/// FK_TAClockEntryJournal_TAClockEntry
	/// </summary>
	[Association(ThisKey = nameof(ClockEntryID), OtherKey = nameof(TAClockEntry.ClockEntryID), CanBeNull = false)]
	public TAClockEntry TAClockEntry { get; set; }

	/// <summary>
	/// FK_TAClockEntryJournal_TAClockEntryJournalType
	/// </summary>
	[Association(ThisKey = nameof(ClockEntryJournalTypeID), OtherKey = nameof(TAClockEntryJournalType.ClockEntryJournalTypeID), CanBeNull = false)]
	public TAClockEntryJournalType TAClockEntryJournalType { get; set; }
}

/// <summary>
/// TAClockEntryJournalType is the lookup behind TAClockEntryJournal.ClockEntryJournalTypeID.
/// Because that association is inner-joined, a journal row whose type row is missing drops out of
/// queries that pull the type in.
/// </summary>
[Table("TAClockEntryJournalType", Schema="dbo")]
public class TAClockEntryJournalType
{
	[PrimaryKey] [NotNull] public Guid   ClockEntryJournalTypeID { get; set; } // uniqueidentifier
	[Column    ] [NotNull] public string Description             { get; set; } // varchar(200)
	[Column    ] [NotNull] public bool   Enabled                 { get; set; } // bit

	/// <summary>
	/// FK_TAClockEntryJournal_TAClockEntryJournalType_BackReference
	/// </summary>
	[Association(ThisKey = nameof(ClockEntryJournalTypeID), OtherKey = nameof(TAClockEntryJournal.ClockEntryJournalTypeID), CanBeNull = true)]
	public IEnumerable<TAClockEntryJournal> TAClockEntryJournals { get; set; }
}
