/*
 * Maps each row of the dbo.v_KSEvent_qxAuditComplete_WebReport view. Its columns match
 * VKSEventQxAuditComplete except that SiteName is absent and a NotNull ReportURL is added. The two
 * classes share no base type, so a change to the shared columns must be made in both.
 */
using LinqToDB.Mapping;
using System;

namespace mellevan.shared.repositories.models
{
    [Table(Schema = "dbo", Name = "v_KSEvent_qxAuditComplete_WebReport", IsView = true)]
    public class VKSEventQxAuditCompleteWebReport
    {
        #region Columns

        /// <summary>
        /// AuditID is NotNull, as in VKSEventQxAuditComplete.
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
        /// Expr1 must keep this exact name because its column is matched by property name.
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
        /// ReportURL is one of two columns here marked NotNull, alongside AuditID.
        /// </summary>
        [Column, NotNull]
        public string ReportURL { get; set; }

        [Column, Nullable]
        public string BoundaryRecipientEmail { get; set; }
        
        /// <summary>
        /// The region columns repeat those of VKSEventQxAuditComplete and are each one string per
        /// row.
        /// </summary>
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
