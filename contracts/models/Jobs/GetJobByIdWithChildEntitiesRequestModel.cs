/*
 * Request that identifies a job only by its required Guid id.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.Jobs
{
    [DataContract]
    public class GetJobByIdWithChildEntitiesRequestModel
    {
        [DataMember(Order = 1)]
        public Guid JobId { get; set; }
    }
}
