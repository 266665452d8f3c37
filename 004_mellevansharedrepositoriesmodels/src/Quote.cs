/*
 * Maps the dbo.Quote table for LinqToDB: each scalar property is a column, and each Association
 * property is a join from one of those columns to another table, not a stored value. Single-object
 * associations follow this row's foreign-key columns. The IEnumerable ones gather child rows whose
 * QuoteID equals this row's key. Nothing in the class sets an association, so each stays null
 * until a query loads it. CanBeNull=true makes a query that uses the association left-join;
 * CanBeNull=false makes it inner-join.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table(Schema="dbo", Name="Quote")]
	public class Quote
	{
		/// <summary>
		/// Sole primary key: LinqToDB finds the row by it for updates and deletes, and every
		/// QuoteID collection below joins on it.
		/// </summary>
		[PrimaryKey, NotNull    ] public Guid      QuoteID                      { get; set; }
		/// <summary>
		/// The four web-user columns each have their own WebUser association. FKWebUser,
		/// FKWebUser1, FKWebUser2 and WebUser join on AcceptedWebUserID, RejectedWebUserID,
		/// CreateWebUserID and ModifyWebUserID respectively, so check ThisKey before using one.
		/// </summary>
		[Column,     Nullable   ] public Guid?     CreateWebUserID              { get; set; }
		[Column,     Nullable   ] public Guid?     ModifyWebUserID              { get; set; }
		[Column,     Nullable   ] public Guid?     CustomerID                   { get; set; }
		[Column,     Nullable   ] public Guid?     SiteID                       { get; set; }
		/// <summary>
		/// QuoteStatusID and QuoteTypeID are the only non-nullable foreign keys here, and their
		/// associations use CanBeNull=false. A query that goes through QuoteStatus or QuoteType
		/// therefore inner-joins and drops any quote whose ID has no matching row.
		/// </summary>
		[Column,     NotNull    ] public Guid      QuoteStatusID                { get; set; }
		[Column,     NotNull    ] public Guid      QuoteTypeID                  { get; set; }
		/// <summary>
		/// A non-nullable DateTime holds DateTime.MinValue until assigned, so a new Quote needs
		/// CreateDate set explicitly.
		/// </summary>
		[Column,     NotNull    ] public DateTime  CreateDate                   { get; set; }
		[Column,     Nullable   ] public DateTime? ModifyDate                   { get; set; }
		[Column,     Nullable   ] public string    QuoteNumber                  { get; set; }
		[Column,     Nullable   ] public string    OrderNumber                  { get; set; }
		/// <summary>
		/// Description, ContactName and CompanyName are the only strings mapped NotNull; C# still
		/// lets them be null, so code that builds a Quote has to assign them.
		/// </summary>
		[Column,     NotNull    ] public string    Description                  { get; set; }
		[Column,     NotNull    ] public string    ContactName                  { get; set; }
		[Column,     Nullable   ] public string    ContactEmail                 { get; set; }
		[Column,     Nullable   ] public string    ContactTel                   { get; set; }
		[Column,     Nullable   ] public string    Address1                     { get; set; }
		[Column,     Nullable   ] public string    Address2                     { get; set; }
		[Column,     Nullable   ] public string    Address3                     { get; set; }
		[Column,     Nullable   ] public string    PostCode                     { get; set; }
		[Column,     Nullable   ] public string    InternalNotes                { get; set; }
		[Column,     Nullable   ] public string    ExternalNotes                { get; set; }
		[Column,     Nullable   ] public string    CustomerNotes                { get; set; }
		[Column,     Nullable   ] public DateTime? LastEmailedDate              { get; set; }
		[Column,     Nullable   ] public DateTime? AcceptDate                   { get; set; }
		[Column,     Nullable   ] public DateTime? RejectDate                   { get; set; }
		/// <summary>
		/// Nullable bools carry three states (null, true and false), so a test such as == true
		/// keeps null from being read as either answer.
		/// </summary>
		[Column,     Nullable   ] public bool?     AcceptedByCustomer           { get; set; }
		[Column,     Nullable   ] public bool?     RejectedByCustomer           { get; set; }
		[Column,     NotNull    ] public string    CompanyName                  { get; set; }
		[Column,     Nullable   ] public string    AcceptCustomerUserName       { get; set; }
		[Column,     Nullable   ] public string    RejectCustomerUserName       { get; set; }
		/// <summary>
		/// QuoteTotal is its own stored column; nothing in this class derives it from QuoteLines.
		/// </summary>
		[Column,     Nullable   ] public decimal?  QuoteTotal                   { get; set; }
		/// <summary>
		/// Area, category and issue are three separate nullable keys, each with its own left-join
		/// association, so any one can be set or null regardless of the others.
		/// </summary>
		[Column,     Nullable   ] public Guid?     QuoteAreaID                  { get; set; }
		[Column,     Nullable   ] public Guid?     QuoteCategoryID              { get; set; }
		[Column,     Nullable   ] public Guid?     QuoteIssueID                 { get; set; }
		/// <summary>
		/// No Association is declared for ClonedFromID, so reaching the quote it names takes an
		/// explicit join on QuoteID.
		/// </summary>
		[Column,     Nullable   ] public Guid?     ClonedFromID                 { get; set; }
		[Column,     Nullable   ] public Guid?     AcceptedWebUserID            { get; set; }
		[Column,     Nullable   ] public Guid?     RejectedWebUserID            { get; set; }
		/// <summary>
		/// Whole seconds in an int: a 3-day lead time is 3 × 86,400 = 259,200, and the ceiling of
		/// 2,147,483,647 is about 68 years.
		/// </summary>
		[Column,     NotNull    ] public int       LeadTimeSeconds              { get; set; }
		/// <summary>
		/// This single contact key is separate from QuoteContacts, which links any number of
		/// contacts through the QuoteContact table.
		/// </summary>
		[Column,     Nullable   ] public Guid?     CRMContactID                 { get; set; }

		#region Associations

		/// <summary>
		/// FK__Quote__CRMContac__4CD638E3
		/// </summary>
		[Association(ThisKey="CRMContactID", OtherKey="CRMContactID", CanBeNull=true)]
		public CRMContact CRMContact { get; set; }

		/// <summary>
		/// FK_Quote_Customer
		/// </summary>
		[Association(ThisKey="CustomerID", OtherKey="CustomerID", CanBeNull=true)]
		public Customer Customer { get; set; }

		[Association(ThisKey="QuoteID", OtherKey="QuoteID", CanBeNull=true)]
		public IEnumerable<EntityDocStore> EntityDocStores { get; set; }

		/// <summary>
		/// FK_Quote_AcceptedWebUser
		/// </summary>
		[Association(ThisKey="AcceptedWebUserID", OtherKey="WebUserID", CanBeNull=true)]
		public WebUser FKWebUser { get; set; }

		/// <summary>
		/// FK_Quote_RejectedWebUser
		/// </summary>
		[Association(ThisKey="RejectedWebUserID", OtherKey="WebUserID", CanBeNull=true)]
		public WebUser FKWebUser1 { get; set; }

		/// <summary>
		/// FK_Quote_CreateWebUser
		/// </summary>
		[Association(ThisKey="CreateWebUserID", OtherKey="WebUserID", CanBeNull=true)]
		public WebUser FKWebUser2 { get; set; }

		[Association(ThisKey="QuoteID", OtherKey="QuoteID", CanBeNull=true)]
		public IEnumerable<Invoice> Invoices { get; set; }

		[Association(ThisKey="QuoteID", OtherKey="QuoteID", CanBeNull=true)]
		public IEnumerable<Job> Jobs { get; set; }

		/// <summary>
		/// FK_Quote_QuoteArea
		/// </summary>
		[Association(ThisKey="QuoteAreaID", OtherKey="QuoteAreaID", CanBeNull=true)]
		public QuoteArea QuoteArea { get; set; }

		/// <summary>
		/// FK_Quote_QuoteCategory
		/// </summary>
		[Association(ThisKey="QuoteCategoryID", OtherKey="QuoteCategoryID", CanBeNull=true)]
		public QuoteCategory QuoteCategory { get; set; }

		/// <summary>
		/// Reaches CRMContact rows only indirectly, through QuoteContact link rows keyed on this
		/// quote's QuoteID.
		/// </summary>
		[Association(ThisKey="QuoteID", OtherKey="QuoteID", CanBeNull=true)]
		public IEnumerable<QuoteContact> QuoteContacts { get; set; }

		/// <summary>
		/// FK_Quote_QuoteIssue
		/// </summary>
		[Association(ThisKey="QuoteIssueID", OtherKey="QuoteIssueID", CanBeNull=true)]
		public QuoteIssue QuoteIssue { get; set; }

		[Association(ThisKey="QuoteID", OtherKey="QuoteID", CanBeNull=true)]
		public IEnumerable<QuoteJournal> QuoteJournals { get; set; }

		/// <summary>
		/// Null means not loaded rather than empty, so check for null before enumerating this or
		/// any other collection here.
		/// </summary>
		[Association(ThisKey="QuoteID", OtherKey="QuoteID", CanBeNull=true)]
		public IEnumerable<QuoteLine> QuoteLines { get; set; }

		/// <summary>
		/// FK_Quote_QuoteStatus
		/// </summary>
		[Association(ThisKey="QuoteStatusID", OtherKey="QuoteStatusID", CanBeNull=false)]
		public QuoteStatus QuoteStatus { get; set; }

		/// <summary>
		/// FK_Quote_QuoteType
		/// </summary>
		[Association(ThisKey="QuoteTypeID", OtherKey="QuoteTypeID", CanBeNull=false)]
		public QuoteType QuoteType { get; set; }

		[Association(ThisKey="QuoteID", OtherKey="QuoteID", CanBeNull=true)]
		public IEnumerable<ReferentialDataLinkChild> ReferentialDataLinkChilds { get; set; }

		[Association(ThisKey="QuoteID", OtherKey="QuoteID", CanBeNull=true)]
		public IEnumerable<ReferentialDataLinkParent> ReferentialDataLinkParents { get; set; }

		/// <summary>
		/// FK_Quote_Site
		/// </summary>
		[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)]
		public Site Site { get; set; }

		/// <summary>
		/// FK_Quote_ModifyWebUser
		/// </summary>
		[Association(ThisKey="ModifyWebUserID", OtherKey="WebUserID", CanBeNull=true)]
		public WebUser WebUser { get; set; }

		#endregion
	}
}
