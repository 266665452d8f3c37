/*
 * Maps the Tzdb.VersionInfo table for LinqToDB, one row per Version key, with the offset-aware
 * time it was Loaded.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table(Schema = "Tzdb", Name = "VersionInfo")]
public class Tzdb_VersionInfo
{
  // Primary key

  [PrimaryKey, NotNull] public string Version { get; set; } // nvarchar(20)

  // Properties

  [Column, NotNull] public DateTimeOffset Loaded { get; set; } // datetimeoffset(7)
}
