/*
 * Response wrapper carrying CustomerModel items, a type from the Jobs models namespace, as
 * protobuf field 1.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.models.Customers
{
    [DataContract]
    public class CustomerResponseModel
    {
        [DataMember(Order = 1)]
        public List<CustomerModel> Customers { get; set; }
    }
}
