/*
 * Groups two lists of job patch operations, create and update, under a string id; a constructed
 * instance starts with both lists empty rather than null.
 */
using mellevan.web.shared.models.Jobs;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.EntityAdds
{
    [DataContract]
    public class JobCreateRecurringChildModel
    {
        [DataMember(Order = 1)]
        public string id { get; set; }
        [DataMember(Order = 2)]
        public List<JobPatchOperationModel> CreateOperations { get; set; } = new List<JobPatchOperationModel>();
        [DataMember(Order = 3)]
        public List<JobPatchOperationModel> UpdateOperations { get; set; } = new List<JobPatchOperationModel>();
    }
}
