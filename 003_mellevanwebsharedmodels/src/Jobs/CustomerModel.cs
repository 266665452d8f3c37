/*
 * Describes a customer record: identity, code and name, contact and address details, and optional
 * links to a depot, media item, status and country. Each of these links is paired with display
 * text such as a name, description or code. Members are serialized in Order value sequence, so a
 * new member takes the next unused number rather than being placed between existing ones.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract]
    public class CustomerModel
    {
        [DataMember(Order = 1)]
        public Guid CustomerId { get; set; }
        /// <summary>
        /// As in the contract model, a single Address and three numbered address lines sit side by
        /// side, and nothing ties them together.
        /// </summary>
        [DataMember(Order = 2)]
        public string Address { get; set; }
        [DataMember(Order = 3)]
        public string PostCode { get; set; }
        [DataMember(Order = 4)]
        public string TelNo { get; set; }
        [DataMember(Order = 5)]
        public string ContactName { get; set; }
        [DataMember(Order = 6)]
        public string ContactEmail { get; set; }
        [DataMember(Order = 7)]
        public bool? Enabled { get; set; }
        [DataMember(Order = 8)]
        public string Code { get; set; }
        [DataMember(Order = 9)]
        public string CustomerName { get; set; }
        [DataMember(Order = 10)]
        public string Address1 { get; set; }
        [DataMember(Order = 11)]
        public string Address2 { get; set; }
        [DataMember(Order = 12)]
        public string Address3 { get; set; }
        /// <summary>
        /// Each nullable link id comes with copied text, and nothing here requires that text to be
        /// blank when its id is null.
        /// </summary>
        [DataMember(Order = 13)]
        public Guid? DepotId { get; set; }
        [DataMember(Order = 14)]
        public string DepotName { get; set; }
        [DataMember(Order = 15)]
        public bool? NotifyOnJobLate { get; set; }
        [DataMember(Order = 16)]
        public bool? NotifyOnJobRejected { get; set; }
        [DataMember(Order = 17)]
        public Guid? MediaId { get; set; }
        [DataMember(Order = 18)]
        public string MediaDescription { get; set; }
        [DataMember(Order = 19)]
        public Guid? CustomerStatusId { get; set; }
        [DataMember(Order = 20)]
        public string CustomerStatusName { get; set; }
        [DataMember(Order = 21)]
        public string CustomerStatusDescription { get; set; }
        [DataMember(Order = 22)]
        public Guid? CountryId { get; set; }
        [DataMember(Order = 23)]
        public string CountryCode { get; set; }
        [DataMember(Order = 24)]
        public string CustomerReportLogoBlobURI { get; set; }
    }
}
