/*
 * Response to an add-job request that repeats the request id and revision at tags 1 and 2 and
 * returns the added results at tag 3.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.CrudOperation.Job;

namespace mellevan.web.shared.contracts.models.Jobs
{
    /// <summary>
    /// One JobAddedResult per add operation of the request.
    /// </summary>
    [DataContract]
    public class AddJobResponseModel
    {
        [DataMember(Order = 1)]
        public int RequestId { get; set; }

        [DataMember(Order = 2)]
        public int Revision { get; set; }

        [DataMember(Order = 3)]
        public List<JobAddedResult> JobAddedResults { get; set; }
    }
}
