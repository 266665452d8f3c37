/*
 * Logs one field change made to a job entity after completion: the entity type and field, who made
 * the change, the entity id, the old and new values as strings, and when it happened.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract]
    public class JobEditAfterCompletionLogModel
    {
        [DataMember(Order = 1)]
        public Guid JobEditAfterCompletionLogId { get; set; }
        /// <summary>
        /// Entity type and field are int codes rather than Guids, and JobId is the only nullable
        /// link.
        /// </summary>
        [DataMember(Order = 2)]
        public int JobEntityTypeId { get; set; }
        [DataMember(Order = 3)]
        public int JobEntityFieldId { get; set; }
        [DataMember(Order = 4)]
        public Guid WebUserId { get; set; }
        [DataMember(Order = 5)]
        public Guid EntityId { get; set; }
        [DataMember(Order = 6)]
        public string OldValue { get; set; }
        [DataMember(Order = 7)]
        public string NewValue { get; set; }
        [DataMember(Order = 8)]
        public DateTime DateTimeModified { get; set; }
        [DataMember(Order = 9)]
        public Guid? JobId { get; set; }
    }
}
