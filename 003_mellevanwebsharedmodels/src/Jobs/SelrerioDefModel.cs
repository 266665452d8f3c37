/*
 * Defines one Selrerio entry: its id, name, label, an entity name, an enabled flag, and a flag for
 * whether it contributes to the payment total.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs {

    [DataContract]
    public class SelrerioDefModel {
        [DataMember(Order = 1)]
        public Guid SelrerioDefId { get; set; }

        [DataMember(Order = 2)]
        public string SelrerioDefName { get; set; }

        [DataMember(Order = 3)]
        public string SelrerioDefLabel { get; set; }

        [DataMember(Order = 4)]
        public string SelrerioEntityName { get; set; }

        [DataMember(Order = 5)]
        public bool Enabled { get; set; }

        /// <summary>
        /// Both flags are plain bools, so they read as false when absent from incoming data.
        /// </summary>
        [DataMember(Order = 6)]
        public bool ContributeToPaymentTotal { get; set; }

    }
}
