/*
 * Maps dbo.qxRegion rows for LinqToDB; RegionID is the key, and three back-reference collections,
 * ClientPortalUsers, EmbeddableContentLinks and QxRegionSites, gather rows of those tables whose
 * RegionID equals it. They set CanBeNull, so queries join them with outer joins, and they stay
 * null until a query loads them.
 */
using System;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    [Table("qxRegion", Schema="dbo")]
    public class QxRegion
    {
        /// <summary>
        /// No identity is mapped for the key, so the caller assigns RegionID before inserting.
        /// </summary>
        [PrimaryKey, NotNull   ] public Guid  RegionID        { get; set; } // uniqueidentifier
        /// <summary>
        /// Every text column here is nvarchar(512) and nullable; the attribute carries no length,
        /// so the 512 limit is held by the database and a null value is stored as NULL.
        /// </summary>
        [Column              , Nullable] public string? RegionName      { get; set; } // nvarchar(512)
        [Column              , Nullable] public string? CompletionEmail { get; set; } // nvarchar(512)
        [Column              , Nullable] public string? FailureEmail    { get; set; } // nvarchar(512)
        [Column              , Nullable] public string? ManagerEmail    { get; set; } // nvarchar(512)
        [Column              , Nullable] public string? Username        { get; set; } // nvarchar(512)
        [Column              , Nullable] public string? Password        { get; set; } // nvarchar(512)
        [Column              , Nullable] public string? DirectorEmail   { get; set; } // nvarchar(512)

        #region Associations

        /// <summary>
        /// FK_ClientPortalUser_qxRegion_BACK_REFERENCE (ClientPortalUser.RegionID)
        /// </summary>
        [Association(ThisKey = nameof(RegionID), OtherKey = nameof(ClientPortalUser.RegionID), CanBeNull = true)]
        public System.Collections.Generic.IEnumerable<ClientPortalUser>? ClientPortalUsers { get; set; } = null;

        /// <summary>
        /// FK_EmbeddableContentLink_Region_BACK_REFERENCE (EmbeddableContentLink.RegionID)
        /// </summary>
        [Association(ThisKey = nameof(RegionID), OtherKey = nameof(EmbeddableContentLink.RegionID), CanBeNull = true)]
        public System.Collections.Generic.IEnumerable<EmbeddableContentLink>? EmbeddableContentLinks { get; set; } = null;

        /// <summary>
        /// FK_QXREGION_QXREGIONSITE_BACK_REFERENCE (QxRegionSite.RegionID)
        /// </summary>
        [Association(ThisKey = nameof(RegionID), OtherKey = nameof(QxRegionSite.RegionID), CanBeNull = true)]
        public System.Collections.Generic.IEnumerable<QxRegionSite>? QxRegionSites { get; set; } = null;

        #endregion
    }
}
