/*
 * Request for web reports, carrying only the job-completion flag.
 */
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.WebReport
{
    [DataContract]
    public class WebReportRequestModel
    {
        [DataMember(Order = 1)]
        public bool UseForJobCompletion { get; set; }
    }
}
