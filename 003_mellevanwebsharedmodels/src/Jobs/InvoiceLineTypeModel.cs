/*
 * Defines an invoice line type by id, description and enabled flag as an ordered data contract.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract]
    public class InvoiceLineTypeModel
    {
        [DataMember(Order = 1)]
        public Guid InvoiceLineTypeId { get; set; }
        [DataMember(Order = 2)]
        public string Description { get; set; }
        [DataMember(Order = 3)]
        public bool Enabled { get; set; }
    }
}
