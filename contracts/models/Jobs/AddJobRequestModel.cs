/*
 * Add-job request that sends an int request id and revision with a list of patch operations.
 * AddJobResponseModel carries the same two fields at the same tags.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.models.Jobs
{
    [DataContract]
    public class AddJobRequestModel
    {
        [DataMember(Order = 1)]
        public int RequestId { get; set; }

        [DataMember(Order = 2)]
        public int Revision { get; set; }

        [DataMember(Order = 3)]
        public IList<JobPatchOperationModel> JobPatchOperationModels { get; set; }
    }
}
