/*
 * Delete request that identifies one job by its Guid, alongside the request id and revision pair
 * used by the other job requests.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.Jobs
{
    [DataContract]
    public class DeleteJobByIdRequestModel
    {
        [DataMember(Order = 1)]
        public int RequestId { get; set; }

        [DataMember(Order = 2)]
        public int Revision { get; set; }

        [DataMember(Order = 3)]
        public Guid JobId { get; set; }
    }
}
