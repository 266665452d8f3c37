/*
 * Describes one SLA under a contract: its name, a nullable enabled flag, and a response time in
 * hours. The response time is a double, so fractions of an hour fit.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs {

    [DataContract]
    public class SlaModel {
        [DataMember(Order = 1)]
        public Guid SlaId { get; set; }

        [DataMember(Order = 2)]
        public Guid ContractId { get; set; }

        [DataMember(Order = 3)]
        public string SlaName { get; set; }

        [DataMember(Order = 4)]
        public double ResponseHours { get; set; }

        [DataMember(Order = 5)]
        public bool? Enabled { get; set; }

    }
}
