/*
 * Defines a job category with a name and enabled flag, tied to one job area through a non-nullable
 * JobAreaId that defaults to an empty Guid if unset.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract]
    public class JobCategoryModel
    {
        [DataMember(Order = 1)]
        public Guid JobCategoryId { get; set; }
        [DataMember(Order = 2)]
        public Guid JobAreaId { get; set; }
        [DataMember(Order = 3)]
        public string CategoryName { get; set; }
        [DataMember(Order = 4)]
        public bool Enabled { get; set; }
    }
}
