/*
 * Maps the dbo.VendorType table for LinqToDB, keyed by VendorTypeID. Each type belongs to one
 * depot through the required DepotID and lists the Vendors that use it.
 */
using System;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table(Schema = "dbo", Name = "VendorType")]
public class VendorType
{
  // Properties

  [PrimaryKey, NotNull] public Guid VendorTypeID { get; set; } // uniqueidentifier (length 16)

  [Column, NotNull] public string TypeName { get; set; } // nvarchar(80)

  [Column, NotNull] public bool Enabled { get; set; } // bit

  /// <summary>
  /// DepotID is non-null and its AxDepot association has CanBeNull = false, so loading AxDepot uses
  /// an inner join and drops types whose depot row is missing.
  /// </summary>
  [Column, NotNull] public Guid DepotID { get; set; } // uniqueidentifier (length 16)

  [Column, NotNull] public string Custom1 { get; set; } // nvarchar(200)

  [Column, NotNull] public string Custom2 { get; set; } // nvarchar(80)

  [Column, NotNull] public string Custom3 { get; set; } // nvarchar(200)

  // Associations

  [Association(ThisKey = "DepotID", OtherKey = "DepotID", CanBeNull = false)]
  public AxDepot AxDepot { get; set; }

  [Association(ThisKey = "VendorTypeID", OtherKey = "VendorTypeID", CanBeNull = true)]
  public IEnumerable<Vendor> Vendors { get; set; }
}
