/*
 * Maps the dbo.VendorStatus lookup for LinqToDB, keyed by VendorStatusID, with a DisplayOrder for
 * sorting, Enabled, IsApproved and IsSuspended flags, and the Vendors that reference it.
 */
using System;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table(Schema = "dbo", Name = "VendorStatus")]
public class VendorStatus
{
  // Properties

  [PrimaryKey, NotNull] public Guid VendorStatusID { get; set; } // uniqueidentifier (length 16)

  [Column, NotNull] public string Description { get; set; } // nvarchar(80)

  [Column, NotNull] public int DisplayOrder { get; set; } // int

  [Column, NotNull] public bool Enabled { get; set; } // bit

  /// <summary>
  /// IsApproved and IsSuspended are independent non-null bits, and the mapping does not stop a
  /// status from having both set.
  /// </summary>
  [Column, NotNull] public bool IsApproved { get; set; } // bit

  [Column, NotNull] public bool IsSuspended { get; set; } // bit

  // Associations

  [Association(ThisKey = "VendorStatusID", OtherKey = "VendorStatusID", CanBeNull = true)]
  public IEnumerable<Vendor> Vendors { get; set; }
}
