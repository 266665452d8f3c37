/*
 * Maps dbo.axDepotForm, a pure link table that records which forms belong to which depot. The two
 * required associations let a query go from a link row to the full depot or form through inner
 * joins.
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
    /// Table          : axDepotForm
    /// </summary>
    [Table("axDepotForm", Schema="dbo")]
    public class AxDepotForm
    {
        /// <summary>
        /// The key order is form, then depot. The pair together identifies the row for updates and
        /// deletes, and there is no other column to change.
        /// </summary>
        [PrimaryKey(1), NotNull] public Guid FormID  { get; set; } = default!; // uniqueidentifier
        [PrimaryKey(2), NotNull] public Guid DepotID { get; set; } = default!; // uniqueidentifier

        #region Associations

        /// <summary>
        /// FK_axDepotForm_axDepot
        /// </summary>
        [Association(ThisKey="DepotID", OtherKey="DepotID", CanBeNull=false)]
        public AxDepot AxDepot { get; set; } = default!;

        /// <summary>
        /// FK_axDepotForm_qxForm
        /// </summary>
        [Association(ThisKey="FormID", OtherKey="FormID", CanBeNull=false)]
        public QxForm QxForm { get; set; } = default!;

        #endregion
    }
}
