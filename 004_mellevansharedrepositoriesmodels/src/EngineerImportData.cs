/*
 * Maps rows of dbo.EngineerImportData to an engineer name and an optional mobile number, with no
 * key column mapped.
 */
using LinqToDB;
using LinqToDB.Mapping;
using System;

namespace mellevan.shared.repositories.models {
  [Table("EngineerImportData", Schema="dbo")]
  public class EngineerImportData
  {
    [Column    , NotNull] public string    EngineerName { get; set; } // char(50)
    [Column    , Nullable] public string    MobileNo     { get; set; } // char(50)
  }
}
