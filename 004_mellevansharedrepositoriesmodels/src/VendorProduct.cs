/*
 * Maps the dbo.VendorProduct table for LinqToDB, linking one Vendor to one Product with optional
 * CustomerID and SiteID scoping, an IsDefault flag, and float price, tax and cost values. The
 * Product and Vendor associations are required, while Customer and Site are optional.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table(Schema = "dbo", Name = "VendorProduct")]
public class VendorProduct
{
  // Properties

  [PrimaryKey, NotNull] public Guid VendorProductID { get; set; } // uniqueidentifier (length 16)

  [Column, NotNull] public Guid VendorID { get; set; } // uniqueidentifier (length 16)

  [Column, NotNull] public Guid ProductID { get; set; } // uniqueidentifier (length 16)

  /// <summary>
  /// CustomerID and SiteID are nullable, so their associations use CanBeNull = true and are loaded
  /// with an outer join. Rows with neither key set still come back when Customer or Site is loaded.
  /// </summary>
  [Column, Nullable] public Guid? CustomerID { get; set; } // uniqueidentifier (length 16)

  [Column, Nullable] public Guid? SiteID { get; set; } // uniqueidentifier (length 16)

  [Column, NotNull] public bool IsDefault { get; set; } // bit

  [Column, Nullable] public double? VendorPrice { get; set; } // float

  [Column, Nullable] public double? VendorTaxAmount { get; set; } // float

  [Column, Nullable] public double? VendorCost { get; set; } // float

  // Associations

  [Association(ThisKey = "CustomerID", OtherKey = "CustomerID", CanBeNull = true)]
  public Customer Customer { get; set; }

  [Association(ThisKey = "ProductID", OtherKey = "ProductID", CanBeNull = false)]
  public Product Product { get; set; }

  [Association(ThisKey = "SiteID", OtherKey = "SiteID", CanBeNull = true)]
  public Site Site { get; set; }

  /// <summary>
  /// With CanBeNull = false, loading Vendor uses an inner join on VendorID.
  /// </summary>
  [Association(ThisKey = "VendorID", OtherKey = "VendorID", CanBeNull = false)]
  public Vendor Vendor { get; set; }
}
