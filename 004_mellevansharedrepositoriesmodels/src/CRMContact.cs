/*
 * Maps one row of dbo.CRMContact for LinqToDB. The scalar properties are columns, and the
 * association properties describe joins that LinqToDB builds from their ThisKey/OtherKey pairs
 * when a query navigates them. A contact must point at a ContactType, and may point at a depot,
 * customer, site, location and sub-location through nullable Guid keys. Invoice, job and quote
 * rows, and their contact link rows, point back at it through CRMContactID. Navigation properties
 * hold data only when a query loads them; otherwise the collection properties keep the null left
 * by their initializers.
 */
using System;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models;

/// <summary>
/// The schema and table name are given explicitly, so renaming the class does not change the table
/// it maps to.
/// </summary>
[LinqToDB.Mapping.Table(Schema="dbo", Name="CRMContact")]
public class CRMContact
{
  /// <summary>
  /// Primary key, and the value that InvoiceContact, Invoice, JobContact, Job, QuoteContact and
  /// Quote rows carry in their own CRMContactID column so the collection associations below can
  /// find them.
  /// </summary>
  [LinqToDB.Mapping.PrimaryKey, LinqToDB.Mapping.NotNull()]
  public Guid CRMContactID { get; set; }

  /// <summary>
  /// Required key. The ContactType association is declared CanBeNull=false, which LinqToDB turns
  /// into an inner join, so a contact whose type row cannot be found drops out of queries that
  /// navigate it.
  /// </summary>
  [LinqToDB.Mapping.Column, LinqToDB.Mapping.NotNull()]
  public Guid ContactTypeID { get; set; }

  /// <summary>
  /// Mapped NotNull, yet the initializer leaves a new instance holding null, so it must be assigned
  /// before the row is inserted.
  /// </summary>
  [LinqToDB.Mapping.Column, LinqToDB.Mapping.NotNull()]
  public string Name { get; set; } = null!;

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public string? Salutation { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public string? MainTelephone { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public string? LandlineTelephone { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public string? Mobile { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public string? Email { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public string? URL { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public string? Title { get; set; }

  /// <summary>
  /// Optional key for the AxDepot association. When it is null the left join finds no depot and
  /// AxDepot stays null.
  /// </summary>
  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public Guid? DepotID { get; set; }

  /// <summary>
  /// Enabled and IsMain are plain bools mapped NotNull, so a new instance carries false for both
  /// until they are set.
  /// </summary>
  [LinqToDB.Mapping.Column, LinqToDB.Mapping.NotNull()]
  public bool Enabled { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.NotNull()]
  public bool IsMain { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public string? Address1 { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public string? Address2 { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public string? Address3 { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public string? PostCode { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public string? Notes { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public string? Custom1 { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public string? Custom2 { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public string? Custom3 { get; set; }

  /// <summary>
  /// CustomerID, SiteID, LocationID and SubLocationID are each joined on their own by a separate
  /// association. Nothing in this class checks that a given site, location or sub-location belongs
  /// to the chosen customer.
  /// </summary>
  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public Guid? CustomerID { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public Guid? SiteID { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public Guid? LocationID { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public Guid? SubLocationID { get; set; }

  ////<summary>
  /// FK_CRMContact_axDepot
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="DepotID", OtherKey="DepotID", CanBeNull=true)]
  public AxDepot? AxDepot { get; set; }


  ////<summary>
  /// FK_CRMContact_ContactType
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="ContactTypeID", OtherKey="ContactTypeID", CanBeNull=false)]
  public ContactType ContactType { get; set; } = null!;


  ////<summary>
  /// FK_CRMContact_Customer
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="CustomerID", OtherKey="CustomerID", CanBeNull=true)]
  public Customer? Customer { get; set; }


  ////<summary>
  /// <see cref="InvoiceContact"/> rows referencing this row.
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="CRMContactID", OtherKey="CRMContactID", CanBeNull=true)]
  public IEnumerable<InvoiceContact> InvoiceContacts { get; set; } = null!;


  ////<summary>
  /// <see cref="Invoice"/> rows referencing this row.
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="CRMContactID", OtherKey="CRMContactID", CanBeNull=true)]
  public IEnumerable<Invoice> Invoices { get; set; } = null!;


  ////<summary>
  /// <see cref="JobContact"/> rows referencing this row.
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="CRMContactID", OtherKey="CRMContactID", CanBeNull=true)]
  public IEnumerable<JobContact> JobContacts { get; set; } = null!;


  ////<summary>
  /// <see cref="Job"/> rows referencing this row.
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="CRMContactID", OtherKey="CRMContactID", CanBeNull=true)]
  public IEnumerable<Job> Jobs { get; set; } = null!;


  ////<summary>
  /// FK_CRMContact_Location
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="LocationID", OtherKey="LocationID", CanBeNull=true)]
  public Location? Location { get; set; }


  ////<summary>
  /// <see cref="QuoteContact"/> rows referencing this row.
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="CRMContactID", OtherKey="CRMContactID", CanBeNull=true)]
  public IEnumerable<QuoteContact> QuoteContacts { get; set; } = null!;


  ////<summary>
  /// <see cref="Quote"/> rows referencing this row.
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="CRMContactID", OtherKey="CRMContactID", CanBeNull=true)]
  public IEnumerable<Quote> Quotes { get; set; } = null!;


  ////<summary>
  /// FK_CRMContact_Site
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)]
  public Site? Site { get; set; }


  ////<summary>
  /// FK_CRMContact_SubLocation
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="SubLocationID", OtherKey="SubLocationID", CanBeNull=true)]
  public SubLocation? SubLocation { get; set; }

}
