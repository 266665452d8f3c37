/*
 * Holds one CRM contact as a data contract. It carries the contact's identity and type, name and
 * salutation, phone numbers, email, address lines, notes, three custom fields, and references to a
 * customer, site, location and sub-location. DataContract serializers write only the members
 * marked DataMember, and each Order value fixes that member's position in the output. A new member
 * should take the next free number so that existing positions stay unchanged.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.CRMContacts {

    [DataContract]
    public class CrmContactModel {
        [DataMember(Order = 1)]
        public Guid CrmContactId { get; set; }

        [DataMember(Order = 2)]
        public Guid ContactTypeId { get; set; }

        [DataMember(Order = 3)]
        public string Name { get; set; }

        [DataMember(Order = 4)]
        public string Salutation { get; set; }

        [DataMember(Order = 5)]
        public string MainTelephone { get; set; }

        [DataMember(Order = 6)]
        public string LandlineTelephone { get; set; }

        [DataMember(Order = 7)]
        public string Mobile { get; set; }

        [DataMember(Order = 8)]
        public string Email { get; set; }

        [DataMember(Order = 9)]
        public string Url { get; set; }

        [DataMember(Order = 10)]
        public string Title { get; set; }

        /// <summary>
        /// DepotId is nullable, so a contact may have no depot. CrmContactId and ContactTypeId are
        /// plain Guids and read as Guid.Empty when unset.
        /// </summary>
        [DataMember(Order = 11)]
        public Guid? DepotId { get; set; }

        /// <summary>
        /// Enabled and IsMain are plain bools, so when they are missing from incoming data they
        /// read as false.
        /// </summary>
        [DataMember(Order = 12)]
        public bool Enabled { get; set; }

        [DataMember(Order = 13)]
        public bool IsMain { get; set; }

        [DataMember(Order = 14)]
        public string Address1 { get; set; }

        [DataMember(Order = 15)]
        public string Address2 { get; set; }

        [DataMember(Order = 16)]
        public string Address3 { get; set; }

        [DataMember(Order = 17)]
        public string PostCode { get; set; }

        [DataMember(Order = 18)]
        public string Notes { get; set; }

        [DataMember(Order = 19)]
        public string Custom1 { get; set; }

        [DataMember(Order = 20)]
        public string Custom2 { get; set; }

        [DataMember(Order = 21)]
        public string Custom3 { get; set; }


        /// <summary>
        /// Unlike CrmContactId and DepotId, these four references are typed as strings, so this
        /// model does not parse or check them as Guids.
        /// </summary>
        [DataMember(Order = 22)]
        public string CustomerId { get; set; }

        [DataMember(Order = 23)]
        public string SiteId { get; set; }

        [DataMember(Order = 24)]
        public string LocationId { get; set; }

        [DataMember(Order = 25)]
        public string SubLocationId { get; set; }
    }
}
