/*
 * Pairs a job id with a single metadata string. JobModel holds one instance of it, not a list.
 */
using mellevan.web.shared.models.Attributes;
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract]
    public class JobMetaDataModel
    {
        [DataMember(Order = 1)]
        public System.Guid JobId { get; set; }

        [DataMember(Order = 2)]
        public string MetaData { get; set; }
    }
}
