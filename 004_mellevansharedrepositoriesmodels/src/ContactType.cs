/*
 * Maps dbo.ContactType, a lookup row holding a description, an enabled flag, three role flags and
 * one custom text field. Its CRMContacts collection gathers the contacts whose ContactTypeID
 * matches this row.
 */
using System;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models;

[LinqToDB.Mapping.Table(Schema="dbo", Name="ContactType")]
public class ContactType
{
  [LinqToDB.Mapping.PrimaryKey, LinqToDB.Mapping.NotNull()]
  public Guid ContactTypeID { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.NotNull()]
  public string Description { get; set; } = null!;

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.NotNull()]
  public bool Enabled { get; set; }

  /// <summary>
  /// IsQuoteContact, IsJobAlertContact and IsInvoiceContact are independent non-nullable bools, so
  /// one type can carry several of these roles at once, or none.
  /// </summary>
  [LinqToDB.Mapping.Column, LinqToDB.Mapping.NotNull()]
  public bool IsQuoteContact { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.NotNull()]
  public bool IsJobAlertContact { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.NotNull()]
  public bool IsInvoiceContact { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public string? Custom1 { get; set; }


  ////<summary>
  /// <see cref="CRMContact"/> rows referencing this row.
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="ContactTypeID", OtherKey="ContactTypeID", CanBeNull=true)]
  public IEnumerable<CRMContact> CRMContacts { get; set; } = null!;

}
