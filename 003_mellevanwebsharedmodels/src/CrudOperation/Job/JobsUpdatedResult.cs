/*
 * Wraps a list of JobModel objects as one serializable result. The list is null unless a caller
 * assigns one.
 */
using mellevan.web.shared.models.Jobs;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.CrudOperation.Job {
    [DataContract]
    public class JobsUpdatedResult {

        [DataMember(Order = 1)]
        public List<JobModel> JobModels { get; set; }

    }
}
