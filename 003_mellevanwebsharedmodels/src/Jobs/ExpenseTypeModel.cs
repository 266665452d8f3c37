/*
 * Defines an expense type with a description, an enabled flag, a flag for whether it counts toward
 * a payment total, and an optional default value that is null when none is set.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract]
    public class ExpenseTypeModel
    {
        [DataMember(Order = 1)]
        public Guid ExpenseTypeId { get; set; }
        [DataMember(Order = 2)]
        public string ExpenseDescription { get; set; }
        [DataMember(Order = 3)]
        public bool Enabled { get; set; }
        [DataMember(Order = 4)]
        public bool ContributeToPaymentTotal { get; set; }
        [DataMember(Order = 5)]
        public decimal? DefaultValue { get; set; }
    }
}
