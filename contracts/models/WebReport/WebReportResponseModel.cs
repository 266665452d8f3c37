/*
 * Response holding the web report list as its one serialized member, null unless a sender sets it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.WebReport;

namespace mellevan.web.shared.contracts.models.WebReport
{
    [DataContract]
    public class WebReportResponseModel
    {
        [DataMember(Order = 1)]
        public List<WebReportModel> WebReports { get; set; }
    }
}
