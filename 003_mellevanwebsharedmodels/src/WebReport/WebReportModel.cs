/*
 * Data contract for a web report entry: id, name, URL and description. It also carries flags for
 * whether the report is enabled and whether it is used on audit completion, on job completion or
 * in the portal.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.WebReport
{
    [DataContract]
    public class WebReportModel
    {
        [DataMember(Order = 1)]
        public Guid ReportId { get; set; }

        [DataMember(Order = 2)]
        public string ReportName { get; set; }

        [DataMember(Order = 3)]
        public string ReportUrl { get; set; }

        [DataMember(Order = 4)]
        public bool UseForAuditCompletion { get; set; }

        [DataMember(Order = 5)]
        public bool UseForJobCompletion { get; set; }

        [DataMember(Order = 6)]
        public string ReportDescription { get; set; }

        [DataMember(Order = 7)]
        public bool Enabled { get; set; }

        [DataMember(Order = 8)]
        public bool IsPortalReport { get; set; }
    }
}
