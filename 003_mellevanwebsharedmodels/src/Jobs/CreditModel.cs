/*
 * Records one credit against an optional job or audit, with its amount, date, currency, outcome,
 * result code and comment, as an ordered data contract.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract]
    public class CreditModel
    {
        [DataMember(Order = 1)]
        public Guid CreditId { get; set; }
        [DataMember(Order = 2)]
        public Guid? JobId { get; set; }
        [DataMember(Order = 3)]
        public Guid? AuditId { get; set; }
        [DataMember(Order = 4)]
        public string PDAUserId { get; set; }
        /// <summary>
        /// The amount is a double rather than a decimal and has no unit of its own; CurrencyCode
        /// gives its currency, and Successful is nullable, so null is distinct from false.
        /// </summary>
        [DataMember(Order = 5)]
        public double CreditAmount { get; set; }
        [DataMember(Order = 6)]
        public DateTime CreditDate { get; set; }
        [DataMember(Order = 7)]
        public string CurrencyCode { get; set; }
        [DataMember(Order = 8)]
        public bool? Successful { get; set; }
        [DataMember(Order = 9)]
        public string ResultCode { get; set; }
        [DataMember(Order = 10)]
        public string Comment { get; set; }
    }
}
