/*
 * Serializable record of a parent job Guid and one exception date under a string id, with members
 * ordered for data-contract serialization.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.EntityAdds
{
    [DataContract]
    public class JobCreateRecurrenceExceptionModel
    {
        public JobCreateRecurrenceExceptionModel() { }

        [DataMember(Order = 1)]
        public string id { get; set; }
        [DataMember(Order = 2)]
        public Guid ParentJobId { get; set; }
        [DataMember(Order = 3)]
        public DateTime ExceptionDate { get; set; }
    }
}
