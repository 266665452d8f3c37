/*
 * Describes one site as a data contract. It holds the site's id and owning customer, names and
 * codes, a single Address plus three address lines and a postcode, and contact details. It also
 * holds coordinates, the depot, site type, media and country, and several notification and recode
 * flags.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs {

    [DataContract]
    public class SiteModel {
        /// <summary>
        /// SiteId and CustomerId are plain Guids, so every site carries a customer id, Guid.Empty
        /// if unset. The depot, site type, media and country ids are nullable.
        /// </summary>
        [DataMember(Order = 1)]
        public Guid SiteId { get; set; }

        [DataMember(Order = 2)]
        public Guid CustomerId { get; set; }

        [DataMember(Order = 3)]
        public string CustomerName { get; set; }

        /// <summary>
        /// Address is a separate member from Address1 to Address3, and nothing here keeps it in
        /// step with them.
        /// </summary>
        [DataMember(Order = 4)]
        public string Address { get; set; }

        [DataMember(Order = 5)]
        public string PostCode { get; set; }

        [DataMember(Order = 6)]
        public string ContactName { get; set; }

        [DataMember(Order = 7)]
        public string ContactTel { get; set; }

        [DataMember(Order = 8)]
        public string ContactEmail { get; set; }

        [DataMember(Order = 9)]
        public bool? Enabled { get; set; }

        [DataMember(Order = 10)]
        public string SiteName { get; set; }

        [DataMember(Order = 11)]
        public string Code { get; set; }

        [DataMember(Order = 12)]
        public string Address1 { get; set; }

        [DataMember(Order = 13)]
        public string Address2 { get; set; }

        [DataMember(Order = 14)]
        public string Address3 { get; set; }

        /// <summary>
        /// Latitude and Longitude are strings, so this model checks no numeric format or range on
        /// them.
        /// </summary>
        [DataMember(Order = 15)]
        public string Latitude { get; set; }

        [DataMember(Order = 16)]
        public string Longitude { get; set; }

        [DataMember(Order = 17)]
        public Guid? DepotId { get; set; }

        [DataMember(Order = 18)]
        public string DepotName { get; set; }

        /// <summary>
        /// The notification and recode flags are nullable bools, so a missing value stays distinct
        /// from false.
        /// </summary>
        [DataMember(Order = 19)]
        public bool? NotifyOnJobSchedule { get; set; }

        [DataMember(Order = 20)]
        public Guid? SiteTypeId { get; set; }

        [DataMember(Order = 21)]
        public string SiteTypeName { get; set; }

        [DataMember(Order = 22)]
        public bool? NotifyOnJobLate { get; set; }

        [DataMember(Order = 23)]
        public bool? NotifyOnJobRejected { get; set; }

        [DataMember(Order = 24)]
        public string SiteRefNo { get; set; }

        [DataMember(Order = 25)]
        public bool? RecodeEnabled { get; set; }

        [DataMember(Order = 26)]
        public Guid? MediaId { get; set; }

        [DataMember(Order = 27)]
        public string MediaDescription { get; set; }

        /// <summary>
        /// CountryCode sits beside CountryId. As with the depot, site type and media names, this
        /// model does not keep the text in step with the id.
        /// </summary>
        [DataMember(Order = 28)]
        public Guid? CountryId { get; set; }

        [DataMember(Order = 29)]
        public string CountryCode { get; set; }

    }
}
