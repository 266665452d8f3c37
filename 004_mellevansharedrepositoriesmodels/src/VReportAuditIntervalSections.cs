/*
 * Maps rows of the dbo view v_Report_AuditIntervalSections for LinqToDB into three nullable
 * values: an audit interval, an interval section and a monthly flag.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    [Table("v_Report_AuditIntervalSections", Schema = "dbo", IsView = true)]
    public class VReportAuditIntervalSections
    {
        [Column("AuditInterval"), Nullable] public int? AuditInterval { get; set; }
        [Column("IntervalSection"), Nullable] public int? IntervalSection { get; set; }
        [Column("IsMonthly"), Nullable] public bool? IsMonthly { get; set; }

    }
}
