/*
 * Response wrapper whose only member, protobuf field 1, is the list of CrmContactModel items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.CRMContacts;

namespace mellevan.web.shared.contracts.models.CRMContacts
{
    [DataContract]
    public class CrmContactResponseModel
    {
        [DataMember(Order = 1)]
        public List<CrmContactModel> CrmContacts { get; set; }
    }
}
