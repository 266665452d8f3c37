/*
 * Request that names the job to clone by a required id and takes an optional web user id.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.Jobs
{
    [DataContract]
    public class AutoGenerateCloneJobDataRequestModel
    {
        [DataMember(Order = 1)]
        public Guid? WebUserId { get; set; }

        [DataMember(Order = 2)]
        public Guid JobId { get; set; }
    }
}
