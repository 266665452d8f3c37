/*
 * Describes a customer contract: its identity, owning customer, contact details, notification
 * flags, date range, purchase order, hour totals and rate category. Most flags, dates and amounts
 * are nullable, so null means not set and is distinct from false or zero. The Order values fix the
 * serialized member sequence, so a new member takes the next unused number.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract]
    public class ContractModel
    {
        [DataMember(Order = 1)]
        public Guid ContractId { get; set; }
        [DataMember(Order = 2)]
        public Guid CustomerId { get; set; }
        [DataMember(Order = 3)]
        public string ContractName { get; set; }
        [DataMember(Order = 4)]
        public string AbbreviatedName { get; set; }
        /// <summary>
        /// A single Address string and three AddressLine fields are both carried, and nothing here
        /// links them, so each is set and read on its own.
        /// </summary>
        [DataMember(Order = 5)]
        public string Address { get; set; }
        [DataMember(Order = 6)]
        public string PostCode { get; set; }
        [DataMember(Order = 7)]
        public string TelephoneNumber { get; set; }
        [DataMember(Order = 8)]
        public string ContactName { get; set; }
        [DataMember(Order = 9)]
        public string ContactEmail { get; set; }
        [DataMember(Order = 10)]
        public bool? Enabled { get; set; }
        [DataMember(Order = 11)]
        public string AddressLine1 { get; set; }
        [DataMember(Order = 12)]
        public string AddressLine2 { get; set; }
        [DataMember(Order = 13)]
        public string AddressLine3 { get; set; }
        [DataMember(Order = 14)]
        public bool? NotifyOnJobSchedule { get; set; }
        [DataMember(Order = 15)]
        public bool? NotifyOnJobLate { get; set; }
        [DataMember(Order = 16)]
        public bool? NotifyOnJobRejected { get; set; }
        [DataMember(Order = 17)]
        public DateTime? StartDate { get; set; }
        [DataMember(Order = 18)]
        public DateTime? EndDate { get; set; }
        [DataMember(Order = 19)]
        public string PONumber { get; set; }
        /// <summary>
        /// Used and total hours are separate nullable decimals, and any remaining figure is the
        /// caller's to derive; for example, 40 total less 12.5 used gives 27.5.
        /// </summary>
        [DataMember(Order = 20)]
        public decimal? UsedHours { get; set; }
        [DataMember(Order = 21)]
        public decimal? TotalHours { get; set; }
        [DataMember(Order = 22)]
        public Guid? RateCategoryID { get; set; }
    }
}
