/*
 * Maps rows of the dbo view v_qxAudit_WebReport for LinqToDB, pairing an audit identifier with a
 * nullable report URL string.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    [Table("v_qxAudit_WebReport", Schema = "dbo", IsView = true)]
    public class VQxAuditWebReport
    {
        [Column("auditid"), NotNull] public Guid Auditid { get; set; }
        [Column("reportURL"), Nullable] public string? ReportURL { get; set; }

    }
}
