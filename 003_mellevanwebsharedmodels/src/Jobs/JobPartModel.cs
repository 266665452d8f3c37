/*
 * Holds a part recorded against a job: ids for the job, part, status and add reason, decimal trade
 * and customer costs, a quantity, a serial number and flags. Nearly every member is nullable, so
 * only JobPartId always has a value, which is Guid.Empty when absent. The five strings from Order
 * 13 to 17 carry JsonPatchOperationIgnore.
 */
using Newtonsoft.Json;
using mellevan.web.shared.models.Attributes;
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract()]
    public class JobPartModel
    {
        [DataMember(Order = 1)]
        public Guid JobPartId { get; set; }
        [DataMember(Order = 2)]
        public Guid? JobId { get; set; }
        [DataMember(Order = 3)]
        public Guid? PartId { get; set; }
        /// <summary>
        /// Costs here are decimal, whereas the order and return line models use double for Price.
        /// </summary>
        [DataMember(Order = 4)]
        public decimal? TradeCost { get; set; }
        [DataMember(Order = 5)]
        public decimal? CustomerCost { get; set; }
        [DataMember(Order = 6)]
        public int? Quantity { get; set; }
        [DataMember(Order = 7)]
        public string SerialNumber { get; set; }
        [DataMember(Order = 8)]
        public string Notes { get; set; }
        [DataMember(Order = 9)]
        public Guid? PartStatusId { get; set; }
        [DataMember(Order = 10)]
        public bool? PartFitted { get; set; }
        [DataMember(Order = 11)]
        public bool? Enabled { get; set; }
        [DataMember(Order = 12)]
        public Guid? PartAddReasonId { get; set; }
        [DataMember(Order = 13)]
        [JsonPatchOperationIgnore]
        public string PartName { get; set; }
        [DataMember(Order = 14)]
        [JsonPatchOperationIgnore]
        public string PartStatusDescription { get; set; }
        [DataMember(Order = 15)]
        [JsonPatchOperationIgnore]
        public string PartAddReasonLabel { get; set; }
        [DataMember(Order = 16)]
        [JsonPatchOperationIgnore]
        public string ModelName { get; set; }
        [DataMember(Order = 17)]
        [JsonPatchOperationIgnore]
        public string ManufacturerName { get; set; }
        /// <summary>
        /// PartDescription comes after the ignored members in Order but is not marked
        /// JsonPatchOperationIgnore.
        /// </summary>
        [DataMember(Order = 18)]
        public string PartDescription { get; set; }
    }
}
