/*
 * Request for products in which every identifier is nullable, so a caller can send any mix of web
 * user, customer, site and line identifiers; the Order numbers fix each member's serialized
 * position.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.Products
{
    [DataContract]
    public class ProductRequestModel
    {
        [DataMember(Order = 1)]
        public Guid? WebUserId { get; set; }

        [DataMember(Order = 2)]
        public Guid? CustomerId { get; set; }

        [DataMember(Order = 3)]
        public Guid? SiteId { get; set; }

        [DataMember(Order = 4)]
        public Guid? JobInvoiceLineId { get; set; }

        [DataMember(Order = 5)]
        public Guid? QuoteLineId { get; set; }

        [DataMember(Order = 6)]
        public Guid? InvoiceLineId { get; set; }
    }
}
