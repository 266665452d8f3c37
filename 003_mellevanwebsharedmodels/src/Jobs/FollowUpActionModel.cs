/*
 * Describes one follow-up action across its stages of creation, scheduling, start, completion and
 * cancellation. Each stage is recorded by a date, most of them also by a user, and several by
 * notes. It also holds links to the customer, site, location, sub-location, audit, job, question
 * and form boundary it relates to, along with its current state, type and priority.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract]
    public class FollowUpActionModel
    {
        [DataMember(Order = 1)]
        public Guid FollowUpActionId { get; set; }
        [DataMember(Order = 2)]
        public string Description { get; set; }
        /// <summary>
        /// Users come in two forms, device users as strings and web users as Guids, so creation and
        /// assignment each have one field of each kind, and either may be empty.
        /// </summary>
        [DataMember(Order = 3)]
        public string CreatePdaUserId { get; set; }
        [DataMember(Order = 4)]
        public Guid? CreateWebUserId { get; set; }
        /// <summary>
        /// Only CreationDate is non-nullable; the scheduled, start, complete and cancel dates stay
        /// null until that stage is set.
        /// </summary>
        [DataMember(Order = 5)]
        public DateTime CreationDate { get; set; }
        [DataMember(Order = 6)]
        public DateTime? ScheduledDate { get; set; }
        [DataMember(Order = 7)]
        public DateTime? CompleteDate { get; set; }
        [DataMember(Order = 8)]
        public string CompleteNotes { get; set; }
        [DataMember(Order = 9)]
        public Guid? RectifyJobId { get; set; }
        [DataMember(Order = 10)]
        public Guid? CustomerId { get; set; }
        [DataMember(Order = 11)]
        public Guid? SiteId { get; set; }
        [DataMember(Order = 12)]
        public Guid? LocationId { get; set; }
        [DataMember(Order = 13)]
        public Guid? SubLocationId { get; set; }
        [DataMember(Order = 14)]
        public Guid? CompleteWebUserId { get; set; }
        [DataMember(Order = 15)]
        public Guid? AuditId { get; set; }
        [DataMember(Order = 16)]
        public Guid? JobId { get; set; }
        [DataMember(Order = 17)]
        public Guid? AuditQuestionId { get; set; }
        [DataMember(Order = 18)]
        public Guid? FormBoundaryId { get; set; }
        [DataMember(Order = 19)]
        public string AssignedPdaUserId { get; set; }
        [DataMember(Order = 20)]
        public Guid? AssignedWebUserId { get; set; }
        /// <summary>
        /// PreviousFollowUpActionId holds the id of another follow-up action, so actions can be
        /// linked one after another.
        /// </summary>
        [DataMember(Order = 21)]
        public Guid? PreviousFollowUpActionId { get; set; }
        [DataMember(Order = 22)]
        public Guid? FollowUpActionCurrentStateId { get; set; }
        /// <summary>
        /// Start and cancel each mirror the completion trio of a date, notes and a web user id.
        /// </summary>
        [DataMember(Order = 23)]
        public DateTime? StartDate { get; set; }
        [DataMember(Order = 24)]
        public string StartNotes { get; set; }
        [DataMember(Order = 25)]
        public Guid? StartWebUserId { get; set; }
        [DataMember(Order = 26)]
        public DateTime? CancelDate { get; set; }
        [DataMember(Order = 27)]
        public string CancelNotes { get; set; }
        [DataMember(Order = 28)]
        public Guid? CancelWebUserId { get; set; }
        [DataMember(Order = 29)]
        public Guid? FollowUpActionTypeId { get; set; }
        [DataMember(Order = 30)]
        public Guid? FollowUpActionPriorityId { get; set; }
    }
}
