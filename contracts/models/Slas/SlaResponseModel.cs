/*
 * Response holding the SLA list as its one member, null unless a sender sets it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.models.Slas
{
    [DataContract]
    public class SlaResponseModel
    {
        [DataMember(Order = 1)]
        public List<SlaModel> Slas { get; set; }
    }
}
