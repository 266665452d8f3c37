/*
 * Logs one named event for a follow-up action state, with its entry time, the web or device user
 * behind it, optional job and audit links, notes and an attached blob URI.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract]
    public class FollowUpActionStateEventModel
    {
        [DataMember(Order = 1)]
        public Guid FollowUpActionStateEventId { get; set; }
        [DataMember(Order = 2)]
        public Guid FollowUpActionStateId { get; set; }
        [DataMember(Order = 3)]
        public string StateEventName { get; set; }
        /// <summary>
        /// The name marks this time as UTC, but DateTime does not enforce that, so its Kind is
        /// whatever the producer set.
        /// </summary>
        [DataMember(Order = 4)]
        public DateTime EntryDateUtc { get; set; }
        [DataMember(Order = 5)]
        public Guid? WebUserId { get; set; }
        [DataMember(Order = 6)]
        public string PdaUserId { get; set; }
        [DataMember(Order = 7)]
        public Guid? JobId { get; set; }
        [DataMember(Order = 8)]
        public Guid? AuditId { get; set; }
        [DataMember(Order = 9)]
        public string Notes { get; set; }
        [DataMember(Order = 10)]
        public string BlobUri { get; set; }
    }
}
