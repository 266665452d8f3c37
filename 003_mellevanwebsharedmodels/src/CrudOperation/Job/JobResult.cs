/*
 * Wraps a single JobModel as the only data member of a serializable result.
 */
using mellevan.web.shared.models.Jobs;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.CrudOperation.Job {
    [DataContract]
    public class JobResult {
        [DataMember(Order = 1)]
        public JobModel JobModel { get; set; }
    }
}
