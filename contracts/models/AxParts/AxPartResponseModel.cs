/*
 * Response wrapper whose only member, protobuf field 1, is the list of AxPartModel items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.AxParts;

namespace mellevan.web.shared.contracts.models.AxParts
{
    [DataContract]
    public class AxPartResponseModel
    {
        [DataMember(Order = 1)]
        public List<AxPartModel> AxParts { get; set; }
    }
}
