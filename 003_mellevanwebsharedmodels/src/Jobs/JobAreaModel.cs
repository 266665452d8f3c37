/*
 * Defines a job area by id, name and enabled flag; job categories refer to it through their
 * JobAreaId.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract]
    public class JobAreaModel
    {
        [DataMember(Order = 1)]
        public Guid JobAreaId { get; set; }
        [DataMember(Order = 2)]
        public string AreaName { get; set; }
        [DataMember(Order = 3)]
        public bool Enabled { get; set; }
    }
}
