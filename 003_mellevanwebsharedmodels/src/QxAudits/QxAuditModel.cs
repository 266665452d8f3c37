/*
 * Extends the base audit with job details: job, type and status identifiers, contract, SLA and
 * reference numbers, a set of job dates, free-text notes, display descriptions and a nested job
 * task asset form. It is registered on the base class under include number 45, so protobuf-net
 * writes its members as a nested message inside that field. That is why its numbering restarts at
 * 1 without clashing with the base members.
 */
using mellevan.web.shared.models.Jobs;
using ProtoBuf;
using System;
using mellevan.web.shared.models.QxForms;

namespace mellevan.web.shared.models.QxAudits
{
    [ProtoContract]
    public class QxAuditModel : QxAuditBaseModel
    {

        [ProtoMember(1)]
        public Guid? JobId { get; set; }

        [ProtoMember(2)]
        public int? JobTypeId { get; set; }

        [ProtoMember(3)]
        public int? JobStatusId { get; set; }

        [ProtoMember(4)]
        public Guid? JobFormId { get; set; }

        [ProtoMember(5)]
        public Guid? JobContractId { get; set; }

        [ProtoMember(6)]
        public Guid? JobSlaId { get; set; }

        [ProtoMember(7)]
        public string JobClientRefNo { get; set; }

        [ProtoMember(8)]
        public string JobClientPo { get; set; }

        [ProtoMember(9)]
        public string JobContractName { get; set; }

        /// <summary>
        /// These dates are non-nullable, unlike the base model's times. An unset one holds
        /// default(DateTime), midnight on 1 January of year 1, and cannot be told apart from that
        /// real value.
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

        [ProtoMember(21)]
        public int? Priority { get; set; }

        [ProtoMember(22)]
        public int? JobFormEnabled { get; set; }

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

        [ProtoMember(28)]
        public JobTaskAssetFormModel JobTaskAssetForm { get; set; }
    }
}
