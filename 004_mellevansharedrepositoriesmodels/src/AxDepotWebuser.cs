/*
 * Maps dbo.axDepotWebuser, the link rows between depots and web users. AxDepot.AxDepotWebusers
 * reaches these rows by DepotID, and the WebUser association continues to the user, so a query can
 * go from a depot to its users in two hops.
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
    /// Table          : axDepotWebuser
    /// </summary>
    [Table("axDepotWebuser", Schema="dbo")]
    public class AxDepotWebuser
    {
        /// <summary>
        /// Composite key with the depot first. Both associations are CanBeNull=false, so LinqToDB
        /// inner-joins them, and a link row drops out of such a query when the depot or user row is
        /// absent.
        /// </summary>
        [PrimaryKey(1), NotNull] public Guid DepotID   { get; set; } = default!; // uniqueidentifier
        [PrimaryKey(2), NotNull] public Guid WebUserID { get; set; } = default!; // uniqueidentifier

        #region Associations

        /// <summary>
        /// FK_axDepotWebuser_axDepot
        /// </summary>
        [Association(ThisKey="DepotID", OtherKey="DepotID", CanBeNull=false)]
        public AxDepot AxDepot { get; set; } = default!;

        /// <summary>
        /// FK_axDepotWebuser_WebUser
        /// </summary>
        [Association(ThisKey="WebUserID", OtherKey="WebUserID", CanBeNull=false)]
        public WebUser WebUser { get; set; } = default!;

        #endregion
    }
}
