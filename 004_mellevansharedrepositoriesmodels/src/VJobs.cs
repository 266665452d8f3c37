/*
 * Maps each row of the dbo.v_Jobs view to one VJobs object when LinqToDB reads it. A column
 * without an explicit name is matched by its property name, so renaming a property changes the
 * column the query asks for. NotNull and Nullable tell LinqToDB whether a column may hold NULL.
 * Value types marked Nullable are declared with ?, so a NULL arrives as null.
 */
using LinqToDB;
using LinqToDB.Mapping;
using System;


namespace mellevan.shared.repositories.models
{
    /// <summary>
    /// IsView marks dbo.v_Jobs as a view rather than a table, and no property carries a primary key
    /// or identity attribute.
    /// </summary>
    [Table(Schema = "dbo", Name = "v_Jobs", IsView = true)]
    public class VJobs
    {
        /// <summary>
        /// JobID is the only Guid here marked NotNull; EngineerID, SiteID, CustomerID and the other
        /// Guid columns are Guid? and may come back null.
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
        /// IsLead and IsHoliday are mapped as int rather than bool, so they hold numbers and not
        /// true or false.
        /// </summary>
        [Column, NotNull]
        public int IsLead { get; set; }

        [Column, NotNull]
        public int IsHoliday { get; set; }

        /// <summary>
        /// SLAStatus holds a single character and is separate from the SLADate value above.
        /// </summary>
        [Column, NotNull]
        public Char SLAStatus { get; set; }

        /// <summary>
        /// Submissionnotes, Issubcontractor and IsEditableOnPlanner give the column name
        /// explicitly, so the SQL uses that spelling instead of the property name, for example
        /// isEditableOnPlanner for IsEditableOnPlanner.
        /// </summary>
        [Column("submissionnotes"), Nullable]
        public string? Submissionnotes { get; set; }

        [Column, Nullable]
        public string? Tel { get; set; }

        [Column("issubcontractor"), Nullable]
        public bool? Issubcontractor { get; set; }

        /// <summary>
        /// The class stores RecurrenceRule as plain text and RecurrenceParent as a nullable Guid,
        /// and it interprets neither.
        /// </summary>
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

        [Column("isEditableOnPlanner"), Nullable]
        public bool? IsEditableOnPlanner { get; set; }

        /// <summary>
        /// ResponseHours is a double?, so fractional hour values are kept as the view returns them.
        /// </summary>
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


    }
}
