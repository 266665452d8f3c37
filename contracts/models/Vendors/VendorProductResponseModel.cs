/*
 * Response holding the vendor product list as its one serialized member, null unless a sender sets
 * it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.Vendors;

namespace mellevan.web.shared.contracts.models.Vendors
{
    [DataContract]
    public class VendorProductResponseModel
    {
        [DataMember(Order = 1)]
        public List<VendorProductModel> VendorProducts { get; set; }
    }
}
