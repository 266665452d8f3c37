/*
 * Maps each row of the dbo.v_Jobs_dev view to a VJobsDev object. It has the same columns, names
 * and null settings as VJobs, plus a nullable Scheduler string. The two classes share no base
 * type, so a column added to or removed from one is not carried over to the other. A column
 * without an explicit name is matched by its property name.
 */
using LinqToDB;
using LinqToDB.Mapping;
using System;

namespace mellevan.shared.repositories.models
{
    /// <summary>
    /// The only difference in the mapping target from VJobs is the view name v_Jobs_dev; IsView
    /// marks it as a view.
    /// </summary>
    [Table(Schema = "dbo", Name = "v_Jobs_dev", IsView = true)]
    public class VJobsDev
    {
        /// <summary>
        /// JobID is the only Guid column marked NotNull; every other Guid property is nullable.
        /// </summary>
        [Column, NotNull]
        public Guid JobID { get; set; }

        [Column, Nullable]
        public string ClientRefNo { get; set; }

        [Column, Nullable]
        public string Jobtype { get; set; }

        [Column, Nullable]
        public string ContractName { get; set; }

        [Column, Nullable]
        public string SiteName { get; set; }

        [Column, NotNull]
        public int JobStatusID { get; set; }

        [Column, NotNull]
        public string Status { get; set; }

        [Column, Nullable]
        public DateTime? StartDate { get; set; }

        [Column, Nullable]
        public DateTime? EndDate { get; set; }

        [Column, Nullable]
        public DateTime? SLADate { get; set; }

        [Column, Nullable]
        public Guid? EngineerID { get; set; }

        /// <summary>
        /// IsLead and IsHoliday are int values, so any test on them compares numbers rather than
        /// booleans.
        /// </summary>
        [Column, NotNull]
        public int IsLead { get; set; }

        [Column, NotNull]
        public int IsHoliday { get; set; }

        [Column, NotNull]
        public Char SLAStatus { get; set; }

        /// <summary>
        /// An explicit name such as "submissionnotes" makes the SQL use that spelling whatever the
        /// property is called; the other unnamed columns follow their property names.
        /// </summary>
        [Column("submissionnotes"), Nullable]
        public string? Submissionnotes { get; set; }

        [Column, Nullable]
        public string? Tel { get; set; }

        [Column("issubcontractor"), Nullable]
        public bool? Issubcontractor { get; set; }

        [Column, Nullable]
        public string RecurrenceRule { get; set; }

        [Column, Nullable]
        public Guid? RecurrenceParent { get; set; }

        [Column, Nullable]
        public string ClientPO { get; set; }

        [Column, Nullable]
        public int? JobTypeID { get; set; }

        [Column, Nullable]
        public Guid? SLAID { get; set; }

        [Column, Nullable]
        public Guid? ContractID { get; set; }

        [Column, Nullable]
        public Guid? SiteID { get; set; }

        [Column, Nullable]
        public Guid? CustomerID { get; set; }

        [Column, Nullable]
        public String OfficeNotes { get; set; }

        [Column, Nullable]
        public int? Priority { get; set; }

        /// <summary>
        /// IsEditableOnPlanner and Issubcontractor are bool?, so a NULL in the view reads as null
        /// rather than false.
        /// </summary>
        [Column("isEditableOnPlanner"), Nullable]
        public bool? IsEditableOnPlanner { get; set; }

        [Column, Nullable]
        public double? ResponseHours { get; set; }

        [Column, Nullable]
        public DateTime? ArrivalDate { get; set; }

        [Column, Nullable]
        public string? CustomerName { get; set; }

        [Column, Nullable]
        public Guid? DepotID { get; set; }

        [Column, Nullable]
        public Guid? LocationID { get; set; }

        [Column, Nullable]
        public string? LocationName { get; set; }

        [Column, Nullable]
        public int? LastAuditInterval { get; set; }

        [Column, Nullable]
        public string? CompletionNotes { get; set; }

        /// <summary>
        /// Scheduler is the one column that VJobs does not have.
        /// </summary>
        [Column, Nullable]
        public string? Scheduler { get; set; }
    }
}
