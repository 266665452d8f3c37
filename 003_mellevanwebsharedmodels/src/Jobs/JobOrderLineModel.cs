/*
 * Holds one product line on a job, linking JobId and ProductId with a quantity and an optional
 * price and tax amount.
 */
using Newtonsoft.Json;
using mellevan.web.shared.models.Attributes;
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract()]
    public class JobOrderLineModel
    {
        [DataMember(Order = 1)]
        public Guid JobOrderLineId { get; set; }
        [DataMember(Order = 2)]
        public Guid JobId { get; set; }
        [DataMember(Order = 3)]
        public Guid ProductId { get; set; }
        /// <summary>
        /// Quantity is a non-nullable double, so a line without it deserializes as 0, while Price
        /// and TaxAmount stay null when absent.
        /// </summary>
        [DataMember(Order = 4)]
        public double Quantity { get; set; }
        [DataMember(Order = 5)]
        public double? Price { get; set; }
        [DataMember(Order = 6)]
        public double? TaxAmount { get; set; }
        [DataMember(Order = 7)]
        [JsonPatchOperationIgnore]
        public string ProductName { get; set; }
    }
}
