/*
 * Records one journal entry against a job: when, by which user and client, a description and a new
 * value, plus an optional site operative id. None of its members is marked
 * JsonPatchOperationIgnore.
 */
using mellevan.web.shared.models.Attributes;
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract]
    public class JobJournalModel
    {
        [DataMember(Order = 1)]
        public System.Guid JobJournalId { get; set; }

        [DataMember(Order = 2)]
        public System.Guid JobId { get; set; }

        [DataMember(Order = 3)]
        public Nullable<System.DateTime> EntryDate { get; set; }

        [DataMember(Order = 4)]
        public string EntryUser { get; set; }

        [DataMember(Order = 5)]
        public string Description { get; set; }

        /// <summary>
        /// NewValue and Description are free strings; nothing here parses or validates them.
        /// </summary>
        [DataMember(Order = 6)]
        public string NewValue { get; set; }

        [DataMember(Order = 7)]
        public string EntryClient { get; set; }

        [DataMember(Order = 8)]
        public Nullable<System.Guid> SiteOperativeId { get; set; }
    }
}
