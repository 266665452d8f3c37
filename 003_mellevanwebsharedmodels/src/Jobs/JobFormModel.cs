/*
 * Attaches one form to a job, with optional audit reference, required flag, dates and a payment
 * total. Every member except the key is nullable or a string. FormDescription, last in order, is
 * the only member marked JsonPatchOperationIgnore.
 */
using mellevan.web.shared.models.Attributes;
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract]
    public class JobFormModel
    {
        /// <summary>
        /// JobFormId is the only non-nullable member, so it reads Guid.Empty on a new instance.
        /// </summary>
        [DataMember(Order = 1)]
        public System.Guid JobFormId { get; set; }

        [DataMember(Order = 2)]
        public Nullable<System.Guid> JobId { get; set; }

        [DataMember(Order = 3)]
        public Nullable<System.Guid> FormId { get; set; }

        [DataMember(Order = 4)]
        public Nullable<System.Guid> AuditId { get; set; }

        /// <summary>
        /// AuditFilename and AuditId are independent fields; setting one does not fill or clear the
        /// other.
        /// </summary>
        [DataMember(Order = 5)]
        public string AuditFilename { get; set; }

        [DataMember(Order = 6)]
        public Nullable<bool> Required { get; set; }

        [DataMember(Order = 7)]
        public Nullable<System.DateTime> CreateDate { get; set; }

        [DataMember(Order = 8)]
        public Nullable<bool> Enabled { get; set; }

        [DataMember(Order = 9)]
        public Nullable<double> PaymentTotal { get; set; }

        [DataMember(Order = 10)]
        [JsonPatchOperationIgnore]
        public string FormDescription { get; set; }
    }
}
