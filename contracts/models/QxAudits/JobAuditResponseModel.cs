/*
 * Response holding the job audit list as its one serialized member, null unless a sender sets it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.QxAudits;

namespace mellevan.web.shared.contracts.models.QxAudits
{
    [DataContract]
    public class JobAuditResponseModel
    {
        [DataMember(Order = 1)]
        public List<AuditJobModel> JobAudits { get; set; }
    }
}
