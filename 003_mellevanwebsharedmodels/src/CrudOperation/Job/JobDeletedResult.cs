/*
 * Reports a deleted job by its Guid only; an unset id serializes as Guid.Empty.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.CrudOperation.Job {
    [DataContract]
    public class JobDeletedResult {
        [DataMember(Order = 1)]
        public Guid DeletedJobId { get; set; }
    }
}
