/*
 * Maps dbo.axDepot, the row that many other tables point at through DepotID. Apart from Media,
 * which goes out through MediaID, every association here is one-to-many: LinqToDB matches this
 * DepotID against the DepotID column of the child table. The collection properties start as null
 * through default!, so they hold data only when a query loads them, for example with LoadWith.
 * Code that walks an unloaded collection will hit a null reference.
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
    /// Table          : axDepot
    /// Primary Key    : DepotID
    /// </summary>
    [Table("axDepot", Schema="dbo")]
    public class AxDepot
    {
        /// <summary>
        /// This key has no default! initializer, but as a Guid it still starts as Guid.Empty and
        /// must be set before an insert.
        /// </summary>
        [PrimaryKey, NotNull ] public Guid     DepotID    { get; set; } // uniqueidentifier
        [Column,     Nullable] public string?  DepotName  { get; set; } // varchar(256)
        /// <summary>
        /// Nullable bit, so a depot's Enabled value can be true, false or null; a filter such as
        /// Enabled == true leaves out the rows that are null.
        /// </summary>
        [Column,     Nullable] public bool?    Enabled    { get; set; } // bit
        /// <summary>
        /// The four-character limit comes from the column type only; the property accepts any
        /// string, and only the database checks the length.
        /// </summary>
        [Column,     Nullable] public string?  Code       { get; set; } // varchar(4)
        [Column,     Nullable] public string?  Address1   { get; set; } // varchar(192)
        [Column,     Nullable] public string?  Address2   { get; set; } // varchar(192)
        [Column,     Nullable] public string?  Address3   { get; set; } // varchar(192)
        [Column,     Nullable] public string?  PostCode   { get; set; } // varchar(10)
        [Column,     Nullable] public Guid?    MediaID    { get; set; } // uniqueidentifier
        [Column,     Nullable] public string?  Custom1    { get; set; } // varchar(100)

        #region Associations

        /// <summary>
        /// Each collection below gathers the child rows whose DepotID equals this depot's key. With
        /// CanBeNull=true, a depot with no children still comes back, with an empty collection.
        /// </summary>
        [Association(ThisKey="DepotID", OtherKey="DepotID", CanBeNull=true)]
        public IEnumerable<AxAsset> AxAssets { get; set; } = default!;

        [Association(ThisKey="DepotID", OtherKey="DepotID", CanBeNull=true)]
        public IEnumerable<AxAssetType> AxAssetTypes { get; set; } = default!;

        [Association(ThisKey="DepotID", OtherKey="DepotID", CanBeNull=true)]
        public IEnumerable<AxDepotForm> AxDepotForms { get; set; } = default!;

        [Association(ThisKey="DepotID", OtherKey="DepotID", CanBeNull=true)]
        public IEnumerable<AxDepotWebuser> AxDepotWebusers { get; set; } = default!;

        /// <summary>
        /// Contacts and customers hang off the depot by the same DepotID match, so loading both
        /// means two separate child queries or joins.
        /// </summary>
        [Association(ThisKey="DepotID", OtherKey="DepotID", CanBeNull=true)]
        public IEnumerable<CRMContact> CRMContacts { get; set; } = default!;

        [Association(ThisKey="DepotID", OtherKey="DepotID", CanBeNull=true)]
        public IEnumerable<Customer> Customers { get; set; } = default!;

        [Association(ThisKey="DepotID", OtherKey="DepotID", CanBeNull=true)]
        public IEnumerable<DocStore> DocStores { get; set; } = default!;

        [Association(ThisKey="DepotID", OtherKey="DepotID", CanBeNull=true)]
        public IEnumerable<EmbeddableContentLink> EmbeddableContentLinks { get; set; } = default!;

        /// <summary>
        /// FK_axDepotMedia1
        /// </summary>
        [Association(ThisKey="MediaID", OtherKey="MediaID", CanBeNull=true)]
        public Media? Media { get; set; }

        [Association(ThisKey="DepotID", OtherKey="DepotID", CanBeNull=true)]
        public IEnumerable<ScheduledProgram> ScheduledPrograms { get; set; } = default!;

        [Association(ThisKey="DepotID", OtherKey="DepotID", CanBeNull=true)]
        public IEnumerable<ScheduledProgramType> ScheduledProgramTypes { get; set; } = default!;

        [Association(ThisKey="DepotID", OtherKey="DepotID", CanBeNull=true)]
        public IEnumerable<ScheduledUnitType> ScheduledUnitTypes { get; set; } = default!;

        [Association(ThisKey="DepotID", OtherKey="DepotID", CanBeNull=true)]
        public IEnumerable<Site> Sites { get; set; } = default!;

        /// <summary>
        /// Both SSO claim collections use the same DepotID link, so claim definitions of either
        /// kind are grouped per depot.
        /// </summary>
        [Association(ThisKey="DepotID", OtherKey="DepotID", CanBeNull=true)]
        public IEnumerable<SSOClaimDefinition> SSOClaimDefinitions { get; set; } = default!;

        [Association(ThisKey="DepotID", OtherKey="DepotID", CanBeNull=true)]
        public IEnumerable<SSOGroupClaimDefinition> SSOGroupClaimDefinitions { get; set; } = default!;

        [Association(ThisKey="DepotID", OtherKey="DepotID", CanBeNull=true)]
        public IEnumerable<VendorType> VendorTypes { get; set; } = default!;

        #endregion
    }
}
