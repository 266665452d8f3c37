/*
 * Maps dbo.axDepotPDA, which pairs a depot with a PDA user identified by a string of up to 256
 * characters. The two columns together form the key, and no navigation properties are declared.
 */
using System;
using LinqToDB;
using LinqToDB.Configuration;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models
{
    /// <summary>
    /// Schema         : dbo
    /// Table          : axDepotPDA
    /// </summary>
    [Table("axDepotPDA", Schema="dbo")]
    public class AxDepotPDA
    {
        [PrimaryKey(1), NotNull] public Guid   DepotID  { get; set; } = default!; // uniqueidentifier
        [PrimaryKey(2), NotNull] public string PDAUserID { get; set; } = default!; // varchar(256)
    }
}
