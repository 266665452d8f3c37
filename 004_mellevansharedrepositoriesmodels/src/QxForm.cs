/*
 * Maps one row of dbo.qxForm for LINQ to DB: scalar columns become properties, and Association
 * attributes describe joins to related tables. Three nullable Guid columns, CustomerID,
 * JobStatusColourID and MediaID, are the keys of the single-row associations Customer, QxColour
 * and Media. Every collection association joins on FormID, mostly to a FormID column in the child
 * table. The exceptions are the two CustomerConfig collections, which join on its LogoutFormID and
 * LoginFormID columns. Association properties stay null unless a query loads them, for example
 * with LoadWith.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Schema and Name bind this class to dbo.qxForm whatever the class is called.
	/// </summary>
	[Table(Schema="dbo", Name="qxForm")]
	public class QxForm
	{
		/// <summary>
		/// FormID is the ThisKey of every collection association here, so child rows such as
		/// sections, audits, boundaries and job forms are found by matching their own key column to
		/// this value.
		/// </summary>
		[PrimaryKey, NotNull    ] public Guid      FormID                          { get; set; } // uniqueidentifier
		/// <summary>
		/// A Column attribute with no Name maps to a column spelled like the property, so renaming
		/// any property here changes which database column it reads and writes.
		/// </summary>
		[Column, Nullable       ] public string?   Description                     { get; set; } // varchar(150)
		[Column, Nullable       ] public bool?     IsMonthly                       { get; set; } // bit
		[Column, Nullable       ] public bool?     IsScored                        { get; set; } // bit
		[Column, Nullable       ] public bool?     RequiresClientSignOff           { get; set; } // bit
		[Column, Nullable       ] public bool?     RequiresInternalSignOff         { get; set; } // bit
		/// <summary>
		/// CustomerID is the ThisKey of the Customer association; when it is null, no Customer row
		/// can be joined and Customer loads as null.
		/// </summary>
		[Column, Nullable       ] public Guid?     CustomerID                      { get; set; } // uniqueidentifier
		[Column, Nullable       ] public bool?     Enabled                         { get; set; } // bit
		[Column, Nullable       ] public int?      FormInterval                    { get; set; } // int
		/// <summary>
		/// Latitude and Longitude are nullable doubles matching float(53), so they round-trip
		/// without precision loss. Nothing here ties them to GeoTagDateTime or requires both to be
		/// set.
		/// </summary>
		[Column, Nullable       ] public double?   Latitude                        { get; set; } // float(53)
		[Column, Nullable       ] public double?   Longitude                       { get; set; } // float(53)
		/// <summary>
		/// SQL Server datetime keeps about 1/300 of a second, so a DateTime written here or to
		/// ModifyDate can come back slightly rounded. Compare stored values with a tolerance rather
		/// than exact equality.
		/// </summary>
		[Column, Nullable       ] public DateTime? GeoTagDateTime                  { get; set; } // datetime
		[Column, Nullable       ] public bool?     AssignSpecificSites             { get; set; } // bit
		/// <summary>
		/// IsDynamicform is one of only two non-nullable flags, the other being
		/// EnableQuestionHistoryDisplay. A new QxForm has false here unless set, and that false is
		/// written on insert, while the nullable flags stay null.
		/// </summary>
		[Column, NotNull        ] public bool      IsDynamicform                   { get; set; } // bit
		[Column, Nullable       ] public bool?     IsQuickQuestionFlow             { get; set; } // bit
		[Column, Nullable       ] public bool?     DetailedReport                  { get; set; } // bit
		[Column, Nullable       ] public string?   Custom1                         { get; set; } // varchar(100)
		[Column, Nullable       ] public string?   Custom2                         { get; set; } // varchar(100)
		[Column, Nullable       ] public string?   Custom3                         { get; set; } // varchar(100)
		[Column, Nullable       ] public DateTime? ModifyDate                      { get; set; } // datetime
		/// <summary>
		/// ClonedFromID has no Association declared in this class, so LINQ to DB builds no join
		/// from it; any lookup it drives must be written as an explicit query.
		/// </summary>
		[Column, Nullable       ] public Guid?     ClonedFromID                    { get; set; } // uniqueidentifier
		/// <summary>
		/// SQL Server does not allow text columns in equality comparisons or in sorting. Queries
		/// should not filter or order by InternalStatement or ExternalStatement directly.
		/// </summary>
		[Column, Nullable       ] public string?   InternalStatement               { get; set; } // text
		[Column, Nullable       ] public string?   ExternalStatement               { get; set; } // text
		[Column, Nullable       ] public bool?     EnableDocumentNumber            { get; set; } // bit
		[Column, Nullable       ] public int?      CheckForNewVersionInterval      { get; set; } // int
		[Column, Nullable       ] public string?   FormHeaderDefinition            { get; set; } // varchar(2000)
		/// <summary>
		/// JobStatusColourID is the ThisKey of the QxColour association and matches the OtherKey of
		/// QxColour.QxForms, so those two properties describe the same link from opposite ends.
		/// </summary>
		[Column, Nullable       ] public Guid?     JobStatusColourID               { get; set; } // uniqueidentifier
		[Column, Nullable       ] public bool?     DownloadOnStartUp               { get; set; } // bit
		[Column, Nullable       ] public bool?     AutoCompleteForm                { get; set; } // bit
		[Column, Nullable       ] public string?   MultiFormConfirmationMode       { get; set; } // varchar(50)
		/// <summary>
		/// MediaID is the ThisKey of the Media association; a null value means no Media row is
		/// joined.
		/// </summary>
		[Column, Nullable       ] public Guid?     MediaID                         { get; set; } // uniqueidentifier
		[Column, Nullable       ] public bool?     IsDocument                      { get; set; } // bit
		[Column, Nullable       ] public bool?     IsPDAEditable                   { get; set; } // bit
		[Column, Nullable       ] public bool?     RecordRead                      { get; set; } // bit
		[Column, Nullable       ] public bool?     EnableAdHoc                     { get; set; } // bit
		[Column, Nullable       ] public bool?     TrendScoringEnabled             { get; set; } // bit
		[Column, Nullable       ] public bool?     HideScore                       { get; set; } // bit
		[Column, Nullable       ] public bool?     OverrideAutoOpen                { get; set; } // bit
		[Column, Nullable       ] public bool?     ShowPaymentScreen               { get; set; } // bit
		[Column, Nullable       ] public string?   PaymentFooterDefinition         { get; set; } // varchar(2000)
		[Column, Nullable       ] public string?   PaymentHeaderDefinition         { get; set; } // varchar(2000)
		[Column, Nullable       ] public bool?     ContributeToPaymentTotal        { get; set; } // bit
		[Column, Nullable       ] public bool?     LockByClientSignOff             { get; set; } // bit
		[Column, Nullable       ] public bool?     ClientSignOffDisablesBackNavigation { get; set; } // bit
		[Column, Nullable       ] public string?   AdHocFormCompleteLandingPage    { get; set; } // varchar(255)
		/// <summary>
		/// ScoreDenominator, ScoreDenominatorUnit and ScoreDPs are all nullable and independent.
		/// Nothing here checks that a unit is present when a denominator is, or limits ScoreDPs to
		/// any range.
		/// </summary>
		[Column, Nullable       ] public double?   ScoreDenominator                { get; set; } // float(53)
		[Column, Nullable       ] public string?   ScoreDenominatorUnit            { get; set; } // varchar(50)
		[Column, Nullable       ] public int?      ScoreDPs                        { get; set; } // int
		/// <summary>
		/// EnableQuestionHistoryDisplay is non-nullable like IsDynamicform, so it is false on a new
		/// instance and needs no null check when read.
		/// </summary>
		[Column, NotNull        ] public bool      EnableQuestionHistoryDisplay    { get; set; } // bit

		#region Associations

		/// <summary>
		/// FK_AxAdHocAssetForm_qxForm_BackReference
		/// </summary>
		[Association(ThisKey="FormID", OtherKey="FormID", CanBeNull=true)]
		public IEnumerable<AxAdHocAssetForm>? AxAdHocAssetForms { get; set; }

		/// <summary>
		/// FK_AxAssetTypeDefaultForm_qxForm_BackReference
		/// </summary>
		[Association(ThisKey="FormID", OtherKey="FormID", CanBeNull=true)]
		public IEnumerable<AxAssetTypeDefaultForm>? AxAssetTypeDefaultForms { get; set; }

		/// <summary>
		/// FK_AssignableItem_qxForm_BackReference
		/// </summary>
		[Association(ThisKey="FormID", OtherKey="FormID", CanBeNull=true)]
		public IEnumerable<AxDepotForm>? AxDepotForms { get; set; }

		/// <summary>
		/// FK_AxJobTaskAssetForm_qxForm_BackReference
		/// </summary>
		[Association(ThisKey="FormID", OtherKey="FormID", CanBeNull=true)]
		public IEnumerable<AxJobTaskAssetForm>? AxJobTaskAssetForms { get; set; }

		/// <summary>
		/// FK_qxForm_Customer
		/// </summary>
		[Association(ThisKey="CustomerID", OtherKey="CustomerID", CanBeNull=true)]
		public Customer? Customer { get; set; }

		/// <summary>
		/// FK__customerC__Logou__6C7331C1
		/// </summary>
		[Association(ThisKey="FormID", OtherKey="LogoutFormID", CanBeNull=true)]
		public IEnumerable<CustomerConfig>? CustomerConfigs { get; set; }

		/// <summary>
		/// FK_DocStore_qxForm_BackReference
		/// </summary>
		[Association(ThisKey="FormID", OtherKey="FormID", CanBeNull=true)]
		public IEnumerable<DocStore>? DocStores { get; set; }

		/// <summary>
		/// FK__customerC__Login__66B95911
		/// </summary>
		[Association(ThisKey="FormID", OtherKey="LoginFormID", CanBeNull=true)]
		public IEnumerable<CustomerConfig>? FKCustomerConfigs { get; set; }

		/// <summary>
		/// FK_HubButton_qxForm_BackReference
		/// </summary>
		[Association(ThisKey="FormID", OtherKey="FormID", CanBeNull=true)]
		public IEnumerable<HubButton>? HubButtons { get; set; }

		/// <summary>
		/// FK_LocationFormAuditSchedule_qxForm_BackReference
		/// </summary>
		[Association(ThisKey="FormID", OtherKey="FormID", CanBeNull=true)]
		public IEnumerable<LocationFormAuditSchedule>? LocationFormAuditSchedules { get; set; }

		/// <summary>
		/// FK_QxFormMedia1
		/// </summary>
		[Association(ThisKey="MediaID", OtherKey="MediaID", CanBeNull=true)]
		public Media? Media { get; set; }

		/// <summary>
		/// FK_NxMoreOptions_qxForm_BackReference
		/// </summary>
		[Association(ThisKey="FormID", OtherKey="FormID", CanBeNull=true)]
		public IEnumerable<NxMoreOptions>? NxMoreOptions { get; set; }

		/// <summary>
		/// FK_OrderForm_qxForm
		/// </summary>
		[Association(ThisKey="FormID", OtherKey="FormID", CanBeNull=true)]
		public IEnumerable<OrderForm>? OrderForms { get; set; }

		/// <summary>
		/// FK_qxAudit_qxForm
		/// </summary>
		[Association(ThisKey="FormID", OtherKey="FormID", CanBeNull=true)]
		public IEnumerable<QxAudit>? QxAudits { get; set; }

		/// <summary>
		/// FK__qxForm__JobStatu__4EC8A2F6
		/// </summary>
		[Association(ThisKey="JobStatusColourID", OtherKey="ColourID", CanBeNull=true)]
		public QxColour? QxColour { get; set; }

		/// <summary>
		/// FK_qxFormBoundary_qxForm_BackReference
		/// </summary>
		[Association(ThisKey="FormID", OtherKey="FormID", CanBeNull=true)]
		public IEnumerable<QxFormBoundary>? QxFormBoundaries { get; set; }

		/// <summary>
		/// FK_qxFormSection_qxForm
		/// </summary>
		[Association(ThisKey="FormID", OtherKey="FormID", CanBeNull=true)]
		public IEnumerable<QxFormSection>? QxFormSections { get; set; }

		/// <summary>
		/// FK_qxJobFormDefault_qxForm_BackReference
		/// </summary>
		[Association(ThisKey="FormID", OtherKey="FormID", CanBeNull=true)]
		public IEnumerable<QxJobFormDefault>? QxJobFormDefaults { get; set; }

		/// <summary>
		/// FK_qxJobForm_qxForm
		/// </summary>
		[Association(ThisKey="FormID", OtherKey="FormID", CanBeNull=true)]
		public IEnumerable<QxJobForm>? QxJobForms { get; set; }

		/// <summary>
		/// FK_SiteFormAuditInterval_qxForm_BackReference
		/// </summary>
		[Association(ThisKey="FormID", OtherKey="FormID", CanBeNull=true)]
		public IEnumerable<SiteFormAuditInterval>? SiteFormAuditIntervals { get; set; }

		/// <summary>
		/// FK_SubLocFormAuditSchedule_qxForm_BackReference
		/// </summary>
		[Association(ThisKey="FormID", OtherKey="FormID", CanBeNull=true)]
		public IEnumerable<SubLocationFormAuditSchedule>? SubLocationFormAuditSchedules { get; set; }

		#endregion
	}
}
