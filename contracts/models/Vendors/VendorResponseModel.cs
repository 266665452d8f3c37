/*
 * Response holding the vendor list as its one serialized member, null unless set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.Vendors;

namespace mellevan.web.shared.contracts.models.Vendors
{
    [DataContract]
    public class VendorResponseModel
    {
        [DataMember(Order = 1)]
        public List<VendorModel> Vendors { get; set; }
    }
}
