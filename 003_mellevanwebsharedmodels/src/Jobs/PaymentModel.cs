/*
 * Records one payment as a data contract: its id, optional job and audit links, a user id, payment
 * type, amount, date, currency code, outcome, result code and comment.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs {

    [DataContract]
    public class PaymentModel {
        [DataMember(Order = 1)]
        public Guid PaymentId { get; set; }

        [DataMember(Order = 2)]
        public Guid? JobId { get; set; }

        [DataMember(Order = 3)]
        public Guid? AuditId { get; set; }

        /// <summary>
        /// PdaUserId is a string, while the other ids in this model are Guids.
        /// </summary>
        [DataMember(Order = 4)]
        public string PdaUserId { get; set; }

        [DataMember(Order = 5)]
        public Guid PaymentTypeId { get; set; }

        /// <summary>
        /// The amount is a double, a binary floating-point type, so a value such as 0.1 is held
        /// approximately.
        /// </summary>
        [DataMember(Order = 6)]
        public double PaymentAmount { get; set; }

        [DataMember(Order = 7)]
        public DateTime PaymentDate { get; set; }

        [DataMember(Order = 8)]
        public string CurrencyCode { get; set; }

        /// <summary>
        /// Successful is nullable, so an unknown outcome stays distinct from a failed one.
        /// </summary>
        [DataMember(Order = 9)]
        public bool? Successful { get; set; }

        [DataMember(Order = 10)]
        public string ResultCode { get; set; }

        [DataMember(Order = 11)]
        public string Comment { get; set; }
    }
}
