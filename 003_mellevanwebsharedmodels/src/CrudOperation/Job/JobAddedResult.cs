/*
 * Returns an added job as a JobModel together with a PhantomId string, serialized in that order.
 */
using mellevan.web.shared.models.Jobs;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.CrudOperation.Job {
    [DataContract]
    public class JobAddedResult {

        [DataMember(Order = 1)]
        public string PhantomId { get; set; }

        [DataMember(Order = 2)]
        public JobModel JobModel { get; set; }

    }
}
