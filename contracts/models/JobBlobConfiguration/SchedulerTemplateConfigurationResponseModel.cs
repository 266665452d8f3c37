/*
 * Response that returns the scheduler template configuration as a single string, not as a
 * structured model.
 */
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.Models.JobBlobConfiguration
{
    [DataContract]
    public class SchedulerTemplateConfigurationResponseModel
    {
        [DataMember(Order = 1)]
        public string SchedulerTemplateConfiguration { get; set; }
    }
}
