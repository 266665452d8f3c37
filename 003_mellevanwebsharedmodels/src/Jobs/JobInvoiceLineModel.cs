/*
 * Describes one invoice line on a job: type, cost, price, tax, quantity and optional product and
 * vendor links. The three trailing name strings carry JsonPatchOperationIgnore; the ids and
 * amounts do not.
 */
using mellevan.web.shared.models.Attributes;
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract]
    public class JobInvoiceLineModel
    {
        [DataMember(Order = 1)]
        public System.Guid JobInvoiceLineId { get; set; }

        [DataMember(Order = 2)]
        public System.Guid JobId { get; set; }

        [DataMember(Order = 3)]
        public System.Guid InvoiceLineTypeId { get; set; }

        /// <summary>
        /// UnitCost, UnitPrice, TaxAmount and Quantity are non-nullable decimals, so an unset value
        /// is 0 rather than null. No line total is computed here: for Quantity 2 and UnitPrice 10,
        /// any total of 20 must come from calling code.
        /// </summary>
        [DataMember(Order = 4)]
        public decimal UnitCost { get; set; }

        [DataMember(Order = 5)]
        public decimal UnitPrice { get; set; }

        [DataMember(Order = 6)]
        public decimal TaxAmount { get; set; }

        [DataMember(Order = 7)]
        public decimal Quantity { get; set; }

        [DataMember(Order = 8)]
        public string Description { get; set; }

        [DataMember(Order = 9)]
        public Nullable<System.Guid> ProductId { get; set; }

        [DataMember(Order = 10)]
        public Nullable<System.Guid> VendorId { get; set; }

        [DataMember(Order = 11)]
        [JsonPatchOperationIgnore]
        public string InvoiceLineTypeDescription { get; set; }

        [DataMember(Order = 12)]
        [JsonPatchOperationIgnore]
        public string ProductName { get; set; }

        [DataMember(Order = 13)]
        [JsonPatchOperationIgnore]
        public string VendorName { get; set; }
    }
}
