/*
 * Response wrapper carrying JobNoteTypeModel items from the Jobs models namespace as protobuf
 * field 1.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.models.JobNoteTypes
{
    [DataContract]
    public class JobNoteTypeResponseModel
    {
        [DataMember(Order = 1)]
        public List<JobNoteTypeModel> JobNoteTypes { get; set; }
    }
}
