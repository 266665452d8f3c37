/*
 * Request for vendor products in which every identifier is nullable, so web user, customer, site
 * and product can each be left unset.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.Vendors
{
    [DataContract]
    public class VendorProductRequestModel
    {
        [DataMember(Order = 1)]
        public Guid? WebUserId { get; set; }

        [DataMember(Order = 2)]
        public Guid? CustomerId { get; set; }

        [DataMember(Order = 3)]
        public Guid? SiteId { get; set; }

        [DataMember(Order = 4)]
        public Guid? ProductId { get; set; }
    }
}
