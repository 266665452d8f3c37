/*
 * Request to remove one occurrence of a recurring job, identified by the parent job id plus that
 * occurrence's start date, with request id and revision.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.Jobs
{
    [DataContract]
    public class RemoveRecurringJobInstanceRequestModel
    {
        [DataMember(Order = 1)]
        public int RequestId { get; set; }

        [DataMember(Order = 2)]
        public int Revision { get; set; }

        [DataMember(Order = 3)]
        public Guid ParentJobId { get; set; }

        [DataMember(Order = 4)]
        public DateTime StartDate { get; set; }
    }
}
