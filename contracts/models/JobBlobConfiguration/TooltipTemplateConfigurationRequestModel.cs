/*
 * Request carrying only the web user id whose tooltip template configuration is wanted.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.Models.JobBlobConfiguration
{
    [DataContract]
    public class TooltipTemplateConfigurationRequestModel
    {
        [DataMember(Order = 1)]
        public Guid WebUserId { get; set; }
    }
}
