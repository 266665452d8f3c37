/*
 * Response that returns the tooltip template configuration as a single string, not as a structured
 * model.
 */
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.Models.JobBlobConfiguration
{
    [DataContract]
    public class TooltipTemplateConfigurationResponseModel
    {
        [DataMember(Order = 1)]
        public string TooltipTemplateConfiguration { get; set; }
    }
}
