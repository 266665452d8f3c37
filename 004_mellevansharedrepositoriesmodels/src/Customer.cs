/*
 * Maps one row of the dbo.Customer table for LinqToDB and declares its joins to related tables.
 * Each scalar property maps to a column of the same name, except Password. Nullable Guid columns
 * such as DepotID, CountryID, MediaID, CustomerStatusID and PaymentTermID drive single-object
 * associations. CustomerID is the key that the many collection associations match against each
 * child table's CustomerID. LinqToDB does not lazy-load these associations: they stay null unless
 * a query requests them, for example with LoadWith, or navigates them inside the query expression.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Schema and table name are given explicitly, so renaming the class does not change the SQL
	/// target.
	/// </summary>
	[Table(Schema = "dbo", Name = "Customer")]
	public class Customer
	{
		/// <summary>
		/// Primary key matched against CustomerID on each child table below, and also on
		/// CustomerMetaData, which is mapped as a single object rather than a collection.
		/// </summary>
		[Column, PrimaryKey, NotNull] public Guid CustomerID { get; set; }
		/// <summary>
		/// Address is a separate column from Address1 to Address3, and the mapping does not combine
		/// them.
		/// </summary>
		[Column, Nullable] public string Address { get; set; }
		[Column, Nullable] public string PostCode { get; set; }
		[Column, Nullable] public string TelNo { get; set; }
		[Column, Nullable] public string ContactName { get; set; }
		[Column, Nullable] public string ContactEmail { get; set; }
		/// <summary>
		/// Nullable bool, so a customer can be enabled, disabled or unset, and a query filtering on
		/// Enabled == true skips rows where it is null.
		/// </summary>
		[Column, Nullable] public bool? Enabled { get; set; }
		[Column, Nullable] public string Code { get; set; }
		/// <summary>
		/// CustomerName and Code are separate nullable columns, and neither is a key, so the
		/// mapping allows duplicates or nulls in both.
		/// </summary>
		[Column, Nullable] public string CustomerName { get; set; }
		[Column, Nullable] public string Address1 { get; set; }
		[Column, Nullable] public string Address2 { get; set; }
		[Column, Nullable] public string Address3 { get; set; }
		/// <summary>
		/// Foreign key for the AxDepot association; when it is null the join finds no depot and
		/// AxDepot stays null.
		/// </summary>
		[Column, Nullable] public Guid? DepotID { get; set; }
		/// <summary>
		/// Logo bytes are stored in the row itself, so selecting whole Customer entities reads this
		/// column too; CustomerReportLogoBlobURI holds a separate string value.
		/// </summary>
		[Column, Nullable] public byte[] CustomerLogo { get; set; }
		/// <summary>
		/// NotifyOnJobLate and NotifyOnJobRejected are three-state like Enabled, so callers must
		/// handle null as its own case.
		/// </summary>
		[Column, Nullable] public bool? NotifyOnJobLate { get; set; }
		[Column, Nullable] public bool? NotifyOnJobRejected { get; set; }
		[Column, Nullable] public string Username { get; set; }
		/// <summary>
		/// Bound to the column named password in lowercase, whereas every other property uses its
		/// own name as the column name.
		/// </summary>
		[Column("password"), Nullable] public string? Password { get; set; }
		/// <summary>
		/// Key for the Media association; a null value leaves Media unset.
		/// </summary>
		[Column, Nullable] public Guid? MediaID { get; set; }
		/// <summary>
		/// CustomerStatusID links to the CustomerStatus row, while CustomerStatusDescription is its
		/// own column on this table and is not filled from that association.
		/// </summary>
		[Column, Nullable] public Guid? CustomerStatusID { get; set; }
		[Column, Nullable] public string? CustomerStatusDescription { get; set; }
		/// <summary>
		/// CountryID and PaymentTermID are optional foreign keys behind the Country and PaymentTerm
		/// associations, which are declared with CanBeNull so the join may find no row.
		/// </summary>
		[Column, Nullable] public Guid? CountryID { get; set; }
		[Column, Nullable] public Guid? PaymentTermID { get; set; }
		[Column, Nullable] public string? CustomerReportLogoBlobURI { get; set; }
		/// <summary>
		/// Nullable string column like the other report fields, read and written as-is with the
		/// rest of the row.
		/// </summary>
		[Column, Nullable] public string? ReportFooterHTML { get; set; }

		#region Associations
		/// <summary>
		///  FK_AxAdHocAsset_Customer
		/// </summary>
		[Association(ThisKey = nameof(CustomerID), OtherKey = nameof(AxAdHocAsset.CustomerID), CanBeNull = true)]
		public IEnumerable<AxAdHocAsset> AxAdHocAssets { get; set; }

		/// <summary>
		///  FK_Customer_axDepot
		/// </summary>
		[Association(ThisKey = nameof(DepotID), OtherKey = nameof(AxDepot.DepotID), CanBeNull = true)]
		public AxDepot AxDepot { get; set; }

		/// <summary>
		///  FK_ClientPortalUser_Customer
		/// </summary>
		[Association(ThisKey = nameof(CustomerID), OtherKey = nameof(ClientPortalUser.CustomerID), CanBeNull = true)]
		public IEnumerable<ClientPortalUser> ClientPortalUsers { get; set; }

		/// <summary>
		///  FK_Contract_Customer
		/// </summary>
		[Association(ThisKey = nameof(CustomerID), OtherKey = nameof(Contract.CustomerID), CanBeNull = true)]
		public IEnumerable<Contract> Contracts { get; set; }

		/// <summary>
		///  FK_Customer_Country
		/// </summary>
		[Association(ThisKey = nameof(CountryID), OtherKey = nameof(mellevan.shared.repositories.models.Country.CountryID), CanBeNull = true)]
		public Country Country { get; set; }

		/// <summary>
		///  FK_CRMContact_Customer
		/// </summary>
		[Association(ThisKey = nameof(CustomerID), OtherKey = nameof(mellevan.shared.repositories.models.CRMContact.CustomerID), CanBeNull = true)]
		public IEnumerable<CRMContact> CRMContacts { get; set; }

		/// <summary>
		///  FK_CustomerMetaData_Customer
		/// </summary>
		[Association(ThisKey = nameof(CustomerID), OtherKey = nameof(CustomerMetaData.CustomerID), CanBeNull = true)]
		public CustomerMetaData? CustomerMetaData { get; set; }

		/// <summary>
		///  FK_CustomerPricesheet_Customer
		/// </summary>
		[Association(ThisKey = nameof(CustomerID), OtherKey = nameof(mellevan.shared.repositories.models.CustomerPricesheet.CustomerID), CanBeNull = true)]
		public IEnumerable<CustomerPricesheet> CustomerPricesheets { get; set; }

		/// <summary>
		///  FK_Customer_CustomerStatus
		/// </summary>
		[Association(ThisKey = nameof(CustomerStatusID), OtherKey = nameof(mellevan.shared.repositories.models.CustomerStatus.CustomerStatusID), CanBeNull = true)]
		public CustomerStatus CustomerStatus { get; set; }

		/// <summary>
		///  FK_EmbeddableContentLink_Customer
		/// </summary>
		[Association(ThisKey = nameof(CustomerID), OtherKey = nameof(EmbeddableContentLink.CustomerID), CanBeNull = true)]
		public IEnumerable<EmbeddableContentLink> EmbeddableContentLinks { get; set; }

		/// <summary>
		///  FK_EntityDocStore_Customer
		/// </summary>
		[Association(ThisKey = nameof(CustomerID), OtherKey = nameof(EntityDocStore.CustomerID), CanBeNull = true)]
		public IEnumerable<EntityDocStore> EntityDocStores { get; set; }

		/// <summary>
		///  FK_Followup_Customer
		/// </summary>
		[Association(ThisKey = nameof(CustomerID), OtherKey = nameof(FollowUpAction.CustomerID), CanBeNull = true)]
		public IEnumerable<FollowUpAction> FollowUpActions { get; set; }

		/// <summary>
		///  FK_HubButton_Customer
		/// </summary>
		[Association(ThisKey = nameof(CustomerID), OtherKey = nameof(mellevan.shared.repositories.models.HubButton.CustomerID), CanBeNull = true)]
		public IEnumerable<HubButton> HubButtons { get; set; }

		/// <summary>
		///  FK_Invoice_Customer
		/// </summary>
		[Association(ThisKey = nameof(CustomerID), OtherKey = nameof(Invoice.CustomerID), CanBeNull = true)]
		public IEnumerable<Invoice> Invoices { get; set; }

		/// <summary>
		///  FK_IoTAlert_Customer
		/// </summary>
		[Association(ThisKey = nameof(CustomerID), OtherKey = nameof(IoTAlert.CustomerID), CanBeNull = true)]
		public IEnumerable<IoTAlert> IoTAlerts { get; set; }

		/// <summary>
		///  FK_CustomerMedia1
		/// </summary>
		[Association(ThisKey = nameof(MediaID), OtherKey = nameof(mellevan.shared.repositories.models.Media.MediaID), CanBeNull = true)]
		public Media Media { get; set; }

		/// <summary>
		///  FK_Patrol_Customer
		/// </summary>
		[Association(ThisKey = nameof(CustomerID), OtherKey = nameof(Patrol.CustomerID), CanBeNull = true)]
		public IEnumerable<Patrol> Patrols { get; set; }

		/// <summary>
		///  FK_Customer_PaymentTerm
		/// </summary>
		[Association(ThisKey = nameof(PaymentTermID), OtherKey = nameof(PaymentTerm.PaymentTermID), CanBeNull = true)]
		public PaymentTerm PaymentTerm { get; set; }

		/// <summary>
		///  FK_ProductHistoryCalculation_Customer
		/// </summary>
		[Association(ThisKey = nameof(CustomerID), OtherKey = nameof(ProductHistoryCalculation.CustomerID), CanBeNull = true)]
		public IEnumerable<ProductHistoryCalculation> ProductHistoryCalculations { get; set; }

		/// <summary>
		///  FK_Quote_Customer
		/// </summary>
		[Association(ThisKey = nameof(CustomerID), OtherKey = nameof(Quote.CustomerID), CanBeNull = true)]
		public IEnumerable<Quote> Quotes { get; set; }

		/// <summary>
		///  FK_QxAudit_Customer
		/// </summary>
		[Association(ThisKey = nameof(CustomerID), OtherKey = nameof(QxAudit.CustomerID), CanBeNull = true)]
		public IEnumerable<QxAudit> QxAudits { get; set; }

		/// <summary>
		///  FK_QxForm_Customer
		/// </summary>
		[Association(ThisKey = nameof(CustomerID), OtherKey = nameof(QxForm.CustomerID), CanBeNull = true)]
		public IEnumerable<QxForm> QxForms { get; set; }

		/// <summary>
		///  FK_Site_Customer
		/// </summary>
		[Association(ThisKey = nameof(CustomerID), OtherKey = nameof(Site.CustomerID), CanBeNull = true)]
		public IEnumerable<Site> Sites { get; set; }

		/// <summary>
		///  FK_TAClockEntry_Customer
		/// </summary>
		[Association(ThisKey = nameof(CustomerID), OtherKey = nameof(TAClockEntry.CustomerID), CanBeNull = true)]
		public IEnumerable<TAClockEntry> TAClockEntries { get; set; }

		/// <summary>
		///  FK_TAShiftPlan_Customer
		/// </summary>
		[Association(ThisKey = nameof(CustomerID), OtherKey = nameof(TAShiftPlan.CustomerID), CanBeNull = true)]
		public IEnumerable<TAShiftPlan> TAShiftPlans { get; set; }

		/// <summary>
		///  FK_VendorProduct_Customer
		/// </summary>
		[Association(ThisKey = nameof(CustomerID), OtherKey = nameof(VendorProduct.CustomerID), CanBeNull = true)]
		public IEnumerable<VendorProduct> VendorProducts { get; set; }
		#endregion
	}
}
