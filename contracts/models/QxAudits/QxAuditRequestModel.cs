/*
 * Request for audits of one web user, with StartDate and EndDate bounding the period; the web user
 * identifier is not nullable.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.QxAudits
{
    [DataContract]
    public class QxAuditRequestModel
    {
        [DataMember(Order = 1)]
        public Guid WebUserId { get; set; }

        [DataMember(Order = 2)]
        public DateTime StartDate { get; set; }

        [DataMember(Order = 3)]
        public DateTime EndDate { get; set; }
    }
}
