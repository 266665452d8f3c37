/*
 * Maps the dbo.Vendor table for LinqToDB, keyed by VendorID, and links it to its lookups and its
 * dependent rows. VendorTypeID and VendorStatusID are non-null foreign keys, resolved through the
 * VendorType and VendorStatus associations. Four collection associations gather the invoice, job
 * invoice, quote and product rows that carry this VendorID. Associations are filled only when a
 * query asks for them, for example through LoadWith; otherwise these properties keep their default
 * null.
 */
using System;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table(Schema = "dbo", Name = "Vendor")]
public class Vendor
{
  // Properties

  [PrimaryKey, NotNull] public Guid VendorID { get; set; } // uniqueidentifier (length 16)

  [Column, NotNull] public string VendorName { get; set; } // nvarchar(80)

  [Column, NotNull] public string Code { get; set; } // nvarchar(20)

  [Column, Nullable] public string Description { get; set; } // nvarchar(max)

  [Column, NotNull] public Guid VendorTypeID { get; set; } // uniqueidentifier (length 16)

  [Column, NotNull] public Guid VendorStatusID { get; set; } // uniqueidentifier (length 16)

  [Column, NotNull] public bool Enabled { get; set; } // bit

  [Column, Nullable] public string Address1 { get; set; } // nvarchar(80)

  [Column, Nullable] public string Address2 { get; set; } // nvarchar(80)

  [Column, Nullable] public string Address3 { get; set; } // nvarchar(80)

  [Column, Nullable] public string PostCode { get; set; } // nvarchar(20)

  [Column, Nullable] public string ContactName { get; set; } // nvarchar(200)

  [Column, Nullable] public string ContactTel { get; set; } // nvarchar(80)

  [Column, Nullable] public string ContactEmail { get; set; } // nvarchar(80)

  [Column, Nullable] public string PaymentTerms { get; set; } // nvarchar(80)

  [Column, Nullable] public string CompanyNumber { get; set; } // nvarchar(20)

  [Column, Nullable] public string VATNumber { get; set; } // nvarchar(20)

  // Associations

  [Association(ThisKey = "VendorID", OtherKey = "VendorID", CanBeNull = true)]
  public IEnumerable<InvoiceLine> InvoiceLines { get; set; }

  [Association(ThisKey = "VendorID", OtherKey = "VendorID", CanBeNull = true)]
  public IEnumerable<JobInvoiceLine> JobInvoiceLines { get; set; }

  [Association(ThisKey = "VendorID", OtherKey = "VendorID", CanBeNull = true)]
  public IEnumerable<QuoteLine> QuoteLines { get; set; }

  /// <summary>
  /// VendorProduct has a matching Vendor association back to this row, so the link can be walked in
  /// either direction.
  /// </summary>
  [Association(ThisKey = "VendorID", OtherKey = "VendorID", CanBeNull = true)]
  public IEnumerable<VendorProduct> VendorProducts { get; set; }

  /// <summary>
  /// CanBeNull = false lets LinqToDB load VendorStatus with an inner join, so a vendor whose status
  /// row is missing drops out of queries that use this association.
  /// </summary>
  [Association(ThisKey = "VendorStatusID", OtherKey = "VendorStatusID", CanBeNull = false)]
  public VendorStatus VendorStatus { get; set; }

  /// <summary>
  /// The same inner-join rule applies here, through VendorTypeID.
  /// </summary>
  [Association(ThisKey = "VendorTypeID", OtherKey = "VendorTypeID", CanBeNull = false)]
  public VendorType VendorType { get; set; }
}
