/*
 * Response carrying the SelrerioDefModel list from the Jobs models as its one member; null unless
 * a sender sets it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.models.SelrerioDefs
{
    [DataContract]
    public class SelrerioDefResponseModel
    {
        [DataMember(Order = 1)]
        public List<SelrerioDefModel> SelrerioDefs { get; set; }
    }
}
