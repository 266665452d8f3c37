/*
 * Defines a job status and the colours tied to it. JobStatusModel holds an int id, a description
 * and a set of mostly nullable boolean flags, and owns a JobStatusColors list of
 * JobStatusColorModel entries that point back through JobStatusId. Each colour entry carries both
 * a QxColourId and an embedded QxColourModel. No member here is marked JsonPatchOperationIgnore.
 */
using Newtonsoft.Json;
using mellevan.web.shared.models.Attributes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract()]
    public class JobStatusColorModel
    {
        [DataMember(Order = 1)]
        public int JobStatusColorId { get; set; }
        [DataMember(Order = 2)]
        public int JobStatusId { get; set; }
        /// <summary>
        /// InSla is an int, not a bool, so it can hold more than two values.
        /// </summary>
        [DataMember(Order = 3)]
        public int InSla { get; set; }
        [DataMember(Order = 4)]
        public bool? IsLead { get; set; }
        [DataMember(Order = 5)]
        public Guid? QxColourId { get; set; }
        [DataMember(Order = 6)]
        public QxColourModel QxColour { get; set; }
    }

    [DataContract()]
    public class JobStatusModel
    {
        [DataMember(Order = 1)]
        public int JobStatusId { get; set; }
        [DataMember(Order = 2)]
        public string Description { get; set; }
        [DataMember(Order = 3)]
        public bool? IsClosed { get; set; }
        [DataMember(Order = 4)]
        public bool? IsCancelled { get; set; }
        [DataMember(Order = 5)]
        public bool? IsOnInsertJob { get; set; }
        [DataMember(Order = 6)]
        public bool? IsEditableOnPlanner { get; set; }
        [DataMember(Order = 7)]
        public bool? IsAvailableOnPDA { get; set; }
        [DataMember(Order = 8)]
        public bool? CreateFollowUp { get; set; }
        [DataMember(Order = 9)]
        public bool? ReadyForInvoicing { get; set; }
        [DataMember(Order = 10)]
        public bool? AutoCreateInvoice { get; set; }
        [DataMember(Order = 11)]
        public bool? IsInvoiced { get; set; }
        [DataMember(Order = 12)]
        public bool? IsInvoicedDefault { get; set; }
        [DataMember(Order = 13)]
        public bool? IsAccepted { get; set; }
        [DataMember(Order = 14)]
        public bool? IsAcceptedDefault { get; set; }
        /// <summary>
        /// ExcludeJobFromPDADownload is the one non-nullable flag, so it reads false when absent,
        /// while the other flags stay null.
        /// </summary>
        [DataMember(Order = 15)]
        public bool ExcludeJobFromPDADownload { get; set; }
        /// <summary>
        /// JobStatusColors has no initializer and is null unless it is set or deserialized.
        /// </summary>
        [DataMember(Order = 16)]
        public List<JobStatusColorModel> JobStatusColors { get; set; }
        [DataMember(Order = 17)]
        public bool? IsArrived { get; set; }
        [DataMember(Order = 18)]
        public bool? IsArrivedDefault { get; set; }
    }
}
