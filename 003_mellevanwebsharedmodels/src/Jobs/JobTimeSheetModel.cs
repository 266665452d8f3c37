/*
 * Holds a timesheet entry on a job: engineer and site operative ids, a timesheet type, start and
 * end times, break hours, mileage and notes. Every member except JobTimesheetId is nullable, and
 * the three name and description strings are marked JsonPatchOperationIgnore.
 */
using Newtonsoft.Json;
using mellevan.web.shared.models.Attributes;
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract()]
    public class JobTimeSheetModel
    {
        [DataMember(Order = 1)]
        public Guid JobTimesheetId { get; set; }
        [DataMember(Order = 2)]
        public Guid? JobId { get; set; }
        [DataMember(Order = 3)]
        public Guid? EngineerId { get; set; }
        [DataMember(Order = 4)]
        public Guid? TimesheetTypeId { get; set; }
        [DataMember(Order = 5)]
        public DateTime? CreateDate { get; set; }
        [DataMember(Order = 6)]
        public decimal? Mileage { get; set; }
        [DataMember(Order = 7)]
        public DateTime? StartDateTime { get; set; }
        [DataMember(Order = 8)]
        public DateTime? EndDateTime { get; set; }
        /// <summary>
        /// No duration is derived in this model: for example, a shift from 09:00 to 17:00 with
        /// BreakHours 0.5 is stored only as those three values.
        /// </summary>
        [DataMember(Order = 9)]
        public decimal? BreakHours { get; set; }
        [DataMember(Order = 10)]
        public string Notes { get; set; }
        [DataMember(Order = 11)]
        public bool? Enabled { get; set; }
        [DataMember(Order = 12)]
        public Guid? SiteOperativeId { get; set; }
        [DataMember(Order = 13)]
        [JsonPatchOperationIgnore]
        public string EngineerName { get; set; }
        [DataMember(Order = 14)]
        [JsonPatchOperationIgnore]
        public string TimesheetTypeDescription { get; set; }
        [DataMember(Order = 15)]
        [JsonPatchOperationIgnore]
        public string SiteOperativeName { get; set; }
    }
}
