/*
 * Protobuf contract for a job as seen from an audit. It flattens the job's ids, dates, notes and
 * display text into one message, on top of the base audit fields. Each ProtoMember number is that
 * property's field tag on the wire. Tags 1 to 27 must therefore stay unique within this class and
 * must keep their meaning once data has been written with them.
 */
using System;

namespace mellevan.web.shared.models.QxAudits
{
    using ProtoBuf;

    [ProtoContract]
    public class AuditJobModel : QxAuditBaseModel
    {
        [ProtoMember(1)]
        public Guid JobId { get; set; }

        [ProtoMember(2)]
        public Int32 JobTypeId { get; set; }

        [ProtoMember(3)]
        public Int32 JobStatusId { get; set; }

        [ProtoMember(4)]
        public Guid JobFormId { get; set; }

        [ProtoMember(5)]
        public Guid JobContractId { get; set; }

        [ProtoMember(6)]
        public Guid JobSlaId { get; set; }

        [ProtoMember(7)]
        public string JobClientRefNo { get; set; }

        [ProtoMember(8)]
        public string JobClientPo { get; set; }

        [ProtoMember(9)]
        public string JobContractName { get; set; }

        /// <summary>
        /// The date properties are non-nullable DateTime, so a date that was never set reads as
        /// DateTime.MinValue, not null.
        /// </summary>
        [ProtoMember(10)]
        public DateTime CreateDate { get; set; }

        [ProtoMember(11)]
        public DateTime StartDate { get; set; }

        [ProtoMember(12)]
        public DateTime EndDate { get; set; }

        [ProtoMember(13)]
        public DateTime ArrivalDate { get; set; }

        [ProtoMember(14)]
        public DateTime CompleteDate { get; set; }

        [ProtoMember(15)]
        public DateTime AcceptDate { get; set; }

        [ProtoMember(16)]
        public DateTime RejectDate { get; set; }

        [ProtoMember(17)]
        public string CompletionNotes { get; set; }

        [ProtoMember(18)]
        public string RejectNotes { get; set; }

        [ProtoMember(19)]
        public string SubmissionNotes { get; set; }

        [ProtoMember(20)]
        public string OfficeNotes { get; set; }

        /// <summary>
        /// Priority and JobFormEnabled are nullable, unlike the ints above, so a missing value
        /// stays distinct from zero.
        /// </summary>
        [ProtoMember(21)]
        public Int32? Priority { get; set; }

        [ProtoMember(22)]
        public Int32? JobFormEnabled { get; set; }

        /// <summary>
        /// Plain-text labels for the type, status and SLA ids. They travel in the same message as
        /// the ids, so nothing here keeps the two in step.
        /// </summary>
        [ProtoMember(23)]
        public string JobTypeDescription { get; set; }

        [ProtoMember(24)]
        public string JobStatusDescription { get; set; }

        [ProtoMember(25)]
        public string JobSlaName { get; set; }

        [ProtoMember(26)]
        public string JobLocationDescription { get; set; }

        [ProtoMember(27)]
        public string PriorityName { get; set; } 
    }
}
