/*
 * Maps dbo.axDepotJobType, which pairs a depot with an integer job type. Both columns form the
 * key, and no associations are declared, so any join to depots or job types must be written in the
 * query.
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
    /// Table          : axDepotJobType
    /// </summary>
    [Table("axDepotJobType", Schema="dbo")]
    public class AxDepotJobType
    {
        [PrimaryKey(1), NotNull] public Guid DepotID   { get; set; } = default!; // uniqueidentifier
        [PrimaryKey(2), NotNull] public int  JobTypeID { get; set; } // int
    }
}
