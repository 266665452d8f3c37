/*
 * Maps rows of the dbo view v_Report_AuditHistoryReport_web for LinqToDB. Each audit row gives its
 * site, customer, engineer, score and submit time, plus form, internal and external signatures,
 * enabled flags and a parent and child region. The class has no logic; its types and Nullable or
 * NotNull attributes describe what each column may hold.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    [Table("v_Report_AuditHistoryReport_web", Schema = "dbo", IsView = true)]
    public class VReportAuditHistoryReportWeb
    {
        [Column("SiteName"), Nullable] public string? SiteName { get; set; }
        [Column("AuditScore"), Nullable] public double? AuditScore { get; set; }
        [Column("PDAUserID"), Nullable] public string? PDAUserID { get; set; }
        [Column("EngineerName"), Nullable] public string? EngineerName { get; set; }
        [Column("SubmitDateTime"), Nullable] public DateTime? SubmitDateTime { get; set; }
        [Column("CustomerName"), Nullable] public string? CustomerName { get; set; }
        [Column("Description"), Nullable] public string? Description { get; set; }
        [Column("IsScored"), Nullable] public bool? IsScored { get; set; }
        [Column("AuditID"), NotNull] public Guid AuditID { get; set; }
        [Column("FormID"), Nullable] public Guid? FormID { get; set; }
        [Column("SiteID"), Nullable] public Guid? SiteID { get; set; }
        [Column("CustomerID"), Nullable] public Guid? CustomerID { get; set; }
        [Column("InternalSignatureName"), Nullable] public string? InternalSignatureName { get; set; }
        /// <summary>
        /// Each signature comes as both a nullable byte array and a nullable blob URI string, so a
        /// row may carry either, both or neither.
        /// </summary>
        [Column("InternalSignature"), Nullable] public byte[]? InternalSignature { get; set; }
        [Column("InternalSignatureBlobURI"), Nullable] public string? InternalSignatureBlobURI { get; set; }
        [Column("ExternalSignatureName"), Nullable] public string? ExternalSignatureName { get; set; }
        [Column("ExternalSignature"), Nullable] public byte[]? ExternalSignature { get; set; }
        [Column("ExternalSignatureBlobURI"), Nullable] public string? ExternalSignatureBlobURI { get; set; }
        [Column("CustomerEnabled"), Nullable] public bool? CustomerEnabled { get; set; }
        [Column("SiteEnabled"), Nullable] public bool? SiteEnabled { get; set; }
        /// <summary>
        /// All four parent and child region columns are NotNull, and the two name strings use null!
        /// only to satisfy the compiler until LinqToDB assigns them.
        /// </summary>
        [Column("ParentRegionID"), NotNull] public Guid ParentRegionID { get; set; }
        [Column("ParentRegionName"), NotNull] public string ParentRegionName { get; set; } = null!;
        [Column("ChildRegionID"), NotNull] public Guid ChildRegionID { get; set; }
        [Column("ChildRegionName"), NotNull] public string ChildRegionName { get; set; } = null!;

    }
}
