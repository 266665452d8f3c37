/*
 * Holds one expense row for a job as a DataContract: ids, dates, money amounts, a blob URI and
 * three name strings. Apart from the key, every value type is Nullable, so an unset member keeps
 * null instead of a zero or Guid.Empty default, and null serializes as null. The three trailing
 * strings, placed after all id and amount members, are the ones marked JsonPatchOperationIgnore.
 */
using mellevan.web.shared.models.Attributes;
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract]
    public class JobExpenseModel
    {
        /// <summary>
        /// JobExpenseId is the one non-nullable value member, so a new instance holds Guid.Empty
        /// until a caller assigns it.
        /// </summary>
        [DataMember(Order = 1)]
        public System.Guid JobExpenseId { get; set; }

        [DataMember(Order = 2)]
        public Nullable<System.DateTime> CreateDate { get; set; }

        [DataMember(Order = 3)]
        public Nullable<System.Guid> EngineerId { get; set; }

        [DataMember(Order = 4)]
        public Nullable<System.DateTime> ExpenseDate { get; set; }

        [DataMember(Order = 5)]
        public string ExpenseDescription { get; set; }

        /// <summary>
        /// ExpensePrice, TaxAmount and ExpenseTotal are stored side by side. Nothing here derives
        /// one from the others, so a caller that changes one must keep the rest consistent itself.
        /// </summary>
        [DataMember(Order = 6)]
        public Nullable<decimal> ExpensePrice { get; set; }

        [DataMember(Order = 7)]
        public Nullable<System.Guid> ExpenseTypeId { get; set; }

        [DataMember(Order = 8)]
        public Nullable<System.Guid> JobId { get; set; }

        [DataMember(Order = 9)]
        public Nullable<bool> Enabled { get; set; }

        [DataMember(Order = 10)]
        public string BlobUri { get; set; }

        [DataMember(Order = 11)]
        public Nullable<decimal> TaxAmount { get; set; }

        [DataMember(Order = 12)]
        public Nullable<decimal> ExpenseTotal { get; set; }

        [DataMember(Order = 13)]
        public Nullable<decimal> ExpenseRefNo { get; set; }

        [DataMember(Order = 14)]
        public Nullable<System.Guid> SiteOperativeId { get; set; }

        [DataMember(Order = 15)]
        [JsonPatchOperationIgnore]
        public string EngineerName { get; set; }

        [DataMember(Order = 16)]
        [JsonPatchOperationIgnore]
        public string ExpenseTypeDescription { get; set; }

        [DataMember(Order = 17)]
        [JsonPatchOperationIgnore]
        public string SiteOperativeName { get; set; }
    }
}
