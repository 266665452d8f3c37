/*
 * Holds a described configuration under a Guid id, with two blob URIs: one for a tooltip template
 * and one for a job scheduler template.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract]
    public class JobBlobConfigurationModel
    {
        [DataMember(Order = 1)]
        public Guid JobBlobConfigurationId { get; set; }
        [DataMember(Order = 2)]
        public string TooltipTemplateBlobUri { get; set; }
        [DataMember(Order = 3)]
        public string JobSchedulerTemplateBlobUri { get; set; }
        [DataMember(Order = 4)]
        public string Description { get; set; }
    }
}
