/*
 * Maps each row of the dbo.v_KSEvent_qxAuditComplete view to a VKSEventQxAuditComplete object
 * keyed by AuditID. Each row carries the audit's description, customer, engineer, submit time, a
 * decimal Expr1 value, site name, contact emails and region email columns. Column names follow the
 * property names.
 */
using LinqToDB.Mapping;
using System;

namespace mellevan.shared.repositories.models
{
    [Table(Schema = "dbo", Name = "v_KSEvent_qxAuditComplete", IsView = true)]
    public class VKSEventQxAuditComplete
    {

        #region Columns

        /// <summary>
        /// AuditID is the only column marked NotNull; every other property may receive null.
        /// </summary>
        [Column, NotNull]
        public Guid AuditID { get; set; }

        [Column, Nullable]
        public string Description { get; set; }

        [Column, Nullable]
        public string CustomerName { get; set; }

        [Column, Nullable]
        public string EngineerName { get; set; }

        [Column, Nullable]
        public DateTime? SubmitDateTime { get; set; }

        /// <summary>
        /// Expr1 is mapped by that exact name as a nullable decimal, so renaming the property would
        /// stop it matching the view's column.
        /// </summary>
        [Column, Nullable]
        public decimal? Expr1 { get; set; }

        [Column, Nullable]
        public string CustomerContactEmail { get; set; }

        [Column, Nullable]
        public string DalrimexUserEmail { get; set; }

        [Column, Nullable]
        public string SiteContactEmail { get; set; }

        /// <summary>
        /// SiteName appears here but not in VKSEventQxAuditCompleteWebReport.
        /// </summary>
        [Column, Nullable]
        public string SiteName { get; set; }

        /// <summary>
        /// BoundaryRecipientEmail and the region columns are each read as a single string, with no
        /// splitting in this class.
        /// </summary>
        [Column, Nullable]
        public string BoundaryRecipientEmail { get; set; }

        [Column, Nullable]
        public string RegionNames { get; set; }

        [Column, Nullable]
        public string RegionCompletionEmails { get; set; }

        [Column, Nullable]
        public string RegionFailureEmails { get; set; }

        [Column, Nullable]
        public string RegionManagerEmails { get; set; }

        [Column, Nullable]
        public string RegionDirectorEmails { get; set; }

        #endregion
    }
}
