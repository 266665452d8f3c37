/*
 * Maps dbo.axManufacturer, the top of the chain from manufacturer to model to part. AxModels lists
 * the models whose ManufacturerID matches, and each AxModel in turn lists its parts.
 */
using System;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Configuration;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models
{
    /// <summary>
    /// Schema         : dbo
    /// Table          : axManufacturer
    /// </summary>
    [Table("axManufacturer", Schema="dbo")]
    public class AxManufacturer
    {
        [PrimaryKey, NotNull ] public Guid   ManufacturerID   { get; set; } = default!; // uniqueidentifier
        [Column,     Nullable] public string? ManufacturerName { get; set; } // varchar(128)
        [Column,     Nullable] public bool?  Enabled          { get; set; } // bit

        #region Associations

        /// <summary>
        /// Stays null unless a query loads it, because default! sets the reference to null.
        /// </summary>
        [Association(ThisKey="ManufacturerID", OtherKey="ManufacturerID", CanBeNull=true)]
        public IEnumerable<AxModel> AxModels { get; set; } = default!;

        #endregion
    }
}
